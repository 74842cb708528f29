/*
 * Holds a Meta object, a YapKod string and a nullable count for exchange as JSON through
 * Newtonsoft, with null members left out of the output.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class FlexibleConfigCode
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Meta Meta {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string YapKod {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? OzellikDegerListCount {get;set;}

    }
}
