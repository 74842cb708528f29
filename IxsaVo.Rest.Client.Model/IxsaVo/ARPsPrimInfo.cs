/*
 * Model holding only Meta, which is left out of JSON when null.
 */
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ARPsPrimInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
    }
}
