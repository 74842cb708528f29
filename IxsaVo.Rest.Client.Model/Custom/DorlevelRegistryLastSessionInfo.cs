using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// The company and branch an IDM user last worked in, as the ERP keeps them in the registry.
    /// </summary>
    public class DorlevelRegistryLastSessionInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Sirket { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int SubeKodu { get; set; }
    }
}
