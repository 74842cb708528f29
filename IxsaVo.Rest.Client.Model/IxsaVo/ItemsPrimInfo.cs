using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// Primary information of a stock item.
    /// </summary>
    public class ItemsPrimInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Stok kodu.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Kodu { get; set; }

        /// <summary>
        /// Şube kodu: the branch the item is recorded for.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }

        /// <summary>
        /// Stock balance over the depots other than 0 (computed; only with the balance, e.g. customParam=GETITEMBALANCE).
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? StokBakiyesi { get; set; }

        /// <summary>
        /// 2 for a service item (code starting with HIZ), else 1 (computed, with the balance).
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Type { get; set; }
    }
}
