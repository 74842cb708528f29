using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// A stock item: its primary and supplementary information.
    /// </summary>
    public class Items
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Primary information (STSABIT).
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ItemsPrimInfo StokTemelBilgi { get; set; }

        /// <summary>
        /// Supplementary information (STSABITEK).
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ItemsSuppInfo StokEkBilgi { get; set; }
    }
}
