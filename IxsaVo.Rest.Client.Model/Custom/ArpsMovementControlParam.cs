using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// The customer whose movements are checked.
    /// </summary>
    public class ArpsMovementControlParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get; set; }
    }
}
