using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// An invoice number and the number it is to become.
    /// </summary>
    public class ChangeItemSlipNumberParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EskiFisNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniFisNo { get; set; }
    }
}
