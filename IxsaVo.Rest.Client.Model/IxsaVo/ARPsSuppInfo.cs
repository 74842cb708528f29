/*
 * Same shape as ARPsPrimInfo: only Meta, omitted from JSON when null.
 */
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ARPsSuppInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
    }
}
