using System.Collections.Generic;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// A T-SQL query and the values of its parameters.
    /// </summary>
    public class QueryParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TSql { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<QueryParameter> Parameters { get; set; }
    }
}
