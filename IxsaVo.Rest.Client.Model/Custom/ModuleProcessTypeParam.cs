using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// The module process type to set.
    /// </summary>
    public class ModuleProcessTypeParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ModulIslemTipi { get; set; }
    }
}
