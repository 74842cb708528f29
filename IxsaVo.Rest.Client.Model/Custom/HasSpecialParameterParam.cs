using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// The special parameter asked about.
    /// </summary>
    public class HasSpecialParameterParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ParametreAdi { get; set; }
    }
}
