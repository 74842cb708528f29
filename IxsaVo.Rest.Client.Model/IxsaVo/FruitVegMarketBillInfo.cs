/*
 * Carries the rate and amount figures for one bill as a flat JSON object with no logic. Apart from
 * Meta, every field is a nullable double that is dropped from the output when null, so only the
 * figures that were set are sent. The fields come in groups of four that share a prefix, and no
 * field is computed from another. A caller that changes a rate must therefore set the matching
 * amounts itself.
 */
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class FruitVegMarketBillInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// The first group is HKSKOMISYONORAN, HKSKOMISYONKDVORAN, HKSKOMISYONTUTAR and
        /// HKSKOMISYONKDVTUTAR. The same ORAN, KDVORAN, TUTAR, KDVTUTAR order repeats in every
        /// group down to HKSRUSUM.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONKDVORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONTUTAR { get; set; }
        /// <summary>
        /// A zero is still written as 0; only null is left out, so a receiver can tell an unset
        /// figure from a zero one.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSKOMISYONKDVTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNKDVORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAVLUNKDVTUTAR { get; set; }
        /// <summary>
        /// These upper-case names become the JSON keys unchanged under the default contract
        /// resolver, so renaming a property changes what is sent and read.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYEORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYEKDVORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYETUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSHAMMALIYEKDVTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERGORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERKDVORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSGELIRVERKDVTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVGORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVKDVORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSBAGTEVKDVTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMKDVORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSRUSUMKDVTUTAR { get; set; }
        /// <summary>
        /// From here on, the first field of each group has no ORAN suffix. HKSTICBORSASI,
        /// HKSMILLISAVUNMAFON, HKSNAKLIYE and HKSDIGERFON sit where the ORAN field sits in the
        /// earlier groups.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASIKDVORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASITUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSTICBORSASIKDVTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFON { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFONKDVORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFONTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSMILLISAVUNMAFONKDVTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYE { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYEKDVORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYETUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSNAKLIYEKDVTUTAR { get; set; }
        /// <summary>
        /// The other three fields of this group use the prefix HKSDIGER without FON, giving the
        /// keys HKSDIGERKDVORAN, HKSDIGERTUTAR and HKSDIGERKDVTUTAR.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERFON { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERKDVORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERTUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? HKSDIGERKDVTUTAR { get; set; }
    }
}
