using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// One line of an item slip (ItemSlips.Kalems): the item, its quantity and its net price.
    /// </summary>
    public class ItemSlipLines
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_GCMIK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_NF { get; set; }
    }
}
