using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// The report to run and its parameters.
    /// </summary>
    public class ExecuteReportParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RaporAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Parametreler { get; set; }
    }
}
