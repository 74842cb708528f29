using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// A producer receipt's number and the number it is to get.
    /// </summary>
    public class ChangeProducerNumberParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EskiNumara { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniNumara { get; set; }
    }
}
