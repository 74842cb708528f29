/*
 * Wraps only a Meta object, so when Meta is null it serializes as an empty JSON object {}.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ForeignTrade
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Meta Meta {get;set;}

    }
}
