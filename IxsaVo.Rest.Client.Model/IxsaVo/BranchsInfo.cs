namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    using System.Web;
    using Newtonsoft.Json;

    /// <summary>
    /// Branch details. Every member is nullable and skipped when null. So SubeKodu = 0 is sent
    /// while an unset SubeKodu is not. MerkezMi has three states: null is omitted, and false and
    /// true are both sent.
    /// </summary>
    public class BranchsInfo
    {
        /// <summary>
        /// Gets or Sets Meta
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Gets or Sets SubeKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SubeKodu { get; set; }

        /// <summary>
        /// Gets or Sets SubeIsmi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SubeIsmi { get; set; }

        /// <summary>
        /// Gets or Sets IsletmeKodu
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IsletmeKodu { get; set; }

        /// <summary>
        /// Gets or Sets IsletmeIsmi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsletmeIsmi { get; set; }

        /// <summary>
        /// Gets or Sets MerkezMi
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? MerkezMi { get; set; }

    }
}
