/*
 * Carries one entry of Notification.DorlevelLinkList; every member is optional and left out of the
 * JSON when null.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class JDorlevelLink
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Params is a public field, not a property, but Json.NET still serializes it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Params;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ModulNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ProgramNo { get; set; }
    }
}
