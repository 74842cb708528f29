using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// The item and depot whose balance is asked; without a depot, all depots.
    /// </summary>
    public class ItemBalances
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stok_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Depo_Kodu { get; set; }
    }
}
