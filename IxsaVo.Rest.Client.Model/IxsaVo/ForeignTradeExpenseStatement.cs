/*
 * Holds one statement as a JSON object for Newtonsoft.Json: a header with a list of
 * ForeignTradeExpenseStatementItem lines. It has no logic, and members marked
 * NullValueHandling.Ignore are left out of the output when null.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ForeignTradeExpenseStatement
    {
        /// <summary>
        /// This member has no JsonProperty attribute, so the serializer's default null handling
        /// applies instead of skipping.
        /// </summary>
        public JTDisTicTip DisTicTip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DekontSeri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DekontNo { get; set; }
        /// <summary>
        /// Nothing in the class keeps this count equal to MasrafKalems.Count; the two are set
        /// independently.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MasrafKalemAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ForeignTradeExpenseStatementItem> MasrafKalems { get; set; }
    }
}
