/*
 * One line of a ProducerReceipt, carried in its Kalems list and serialized with Newtonsoft. Null
 * members are left out of the JSON, and keys match the property names exactly, including the mixed
 * Stra_ and STra_ prefixes.
 */
using System;
using Newtonsoft.Json;
namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// ProducerReceiptLines
    /// </summary>
    public class ProducerReceiptLines
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Stra_Kod and STra_FATIRSNO differ in casing. Newtonsoft falls back to a case-insensitive
        /// match when reading keys, but it writes the exact name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Stra_Kod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_FATIRSNO { get; set; }

        /// <summary>
        /// STra_GCMIK, STra_GCMIK2 and CEVRIM are separate doubles. Nothing here derives
        /// STra_GCMIK2 from STra_GCMIK and CEVRIM, so each must be set on its own.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_GCMIK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_GCMIK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? CEVRIM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_GC { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? STra_TAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_NF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_BF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_IAF { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? STra_KDV { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DEPO_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STra_ACIK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? STra_MALFISK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }

        /// <summary>
        /// SeriSayisi = 0 is written as a key with value 0, while null omits the key, so the two
        /// produce different JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriSayisi { get; set; }

        /// <summary>
        /// Ekalanneden, Ekalan and Ekalan1 are free strings with no length or format check in this
        /// class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalanneden { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan1 { get; set; }
    }
}
