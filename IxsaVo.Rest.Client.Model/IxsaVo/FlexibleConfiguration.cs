/*
 * Pairs a Meta object with two strings, Name and IleriKisit, for JSON exchange; any member left
 * null is omitted when serialized.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class FlexibleConfiguration
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Meta Meta {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string Name {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string IleriKisit {get;set;}

    }
}
