using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// A stock movement.
    /// </summary>
    public class ItemTransactions
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// The movement's key, given by the ERP.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? INCKEYNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Depo_Kodu { get; set; }

        /// <summary>
        /// G for a movement in, C for a movement out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GCKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }
    }
}
