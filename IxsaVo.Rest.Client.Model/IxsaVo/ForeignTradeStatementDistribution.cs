/*
 * Holds how one statement line's amount is split across documents. It carries totals, remaining
 * amounts, a method enum and a list of ForeignTradeStatementDistributionDocument rows. Values are
 * only carried; no split is computed here.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ForeignTradeStatementDistribution
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DagitilacakDovTut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DagitilacakTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalanDovTut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KalanTutar { get; set; }
        /// <summary>
        /// When null, the method is left out of the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMasrafDagitimYontemi? MasrafDagitimYontemi { get; set; }
        /// <summary>
        /// This count is set separately from MasrafDagitimBelges, and nothing keeps it equal to the
        /// list's Count.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MasrafDagitimBelgeAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ForeignTradeStatementDistributionDocument> MasrafDagitimBelges { get; set; }
    }
}
