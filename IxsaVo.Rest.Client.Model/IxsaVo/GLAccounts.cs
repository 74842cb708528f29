/*
 * A Newtonsoft.Json data contract that pairs two nested info objects with Meta and Name.
 */
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class GLAccounts
    {
        /// <summary>
        /// Unlike the properties below, these two lack NullValueHandling.Ignore, so under default
        /// settings a null value is written as an explicit null.
        /// </summary>
        public GLAccountsPrimInfo MuPlanTemelBilgi { get; set; }
        public GLAccountsSuppInfo MuPlanEkBilgi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
    }
}
