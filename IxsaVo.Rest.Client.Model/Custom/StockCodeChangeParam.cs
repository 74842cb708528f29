using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// An item code and the code it is to become.
    /// </summary>
    public class StockCodeChangeParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EskiStokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniStokKodu { get; set; }
    }
}
