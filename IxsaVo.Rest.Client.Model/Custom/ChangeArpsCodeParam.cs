using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// A customer code and the code it is to become.
    /// </summary>
    public class ChangeArpsCodeParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EskiCariKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YeniCariKodu { get; set; }
    }
}
