/*
 * Represents one row of a distribution list: a stock line with quantity, prices, weight and the
 * share assigned to it. Every member is nullable and dropped from JSON when null, so a partial row
 * serializes only the fields that were set.
 */
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ForeignTradeStatementDistributionDocument
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// bool? lets an unset value differ from false; false is still written, and only null is
        /// skipped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Secim { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KalemSira { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokAdi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BirimAgirlik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovizFiyat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fiyat { get; set; }
        /// <summary>
        /// DagitimOran and DagitimTutar are stored as given. Nothing here computes one from the
        /// other or checks that the rows add up to the parent's DagitilacakTutar.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DagitimOran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DagitimTutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }
    }
}
