using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// The visual report draft to run and its parameters.
    /// </summary>
    public class ExecuteVisualReportDraftParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TaslakAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Parametreler { get; set; }
    }
}
