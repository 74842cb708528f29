using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// The product whose recipe is analysed.
    /// </summary>
    public class ExecuteOpenRecipeAnalysisParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MamulKodu { get; set; }
    }
}
