/*
 * A small Newtonsoft.Json data contract whose nullable properties are all omitted from the output
 * while null.
 */
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ForExs
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira { get; set; }
        /// <summary>
        /// BIRIM, ISIM and NETSISSIRA keep their upper-case spelling as JSON keys, since no
        /// PropertyName overrides them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BIRIM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ISIM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? NETSISSIRA { get; set; }
    }
}
