/*
 * A Newtonsoft.Json data contract for one row, with nullable numeric, date and text properties
 * that are dropped from the output while they are null.
 */
using Newtonsoft.Json;
using System;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ExRates
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira { get; set; }
        /// <summary>
        /// The text format of this DateTime? on the wire depends on the serializer's date settings.
        /// A JSON null on reading is skipped, so the property stays null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }
        /// <summary>
        /// The four upper-case keys starting with DOV_ALIS are written exactly as spelled here, so
        /// their casing decides the JSON key names.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DOV_ALIS { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DOV_SATIS { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? EFF_ALIS { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? EFF_SATIS { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }
    }
}
