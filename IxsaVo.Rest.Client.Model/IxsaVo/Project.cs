/*
 * Carries one Project record as JSON through Newtonsoft. Every member is nullable and left out of
 * the output while null, so a partial object writes only the keys that are set. Keys use the
 * property names verbatim: reading falls back to a case-insensitive match, but writing keeps the
 * exact casing shown, such as ISLETME_KODU and Proje_Kodu.
 */
using System;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// Proje bilgileri
    /// </summary>
    public class Project
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// As short? values, ISLETME_KODU and AKTIF are bounded to -32768..32767, and a JSON number
        /// outside that range fails to deserialize.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? ISLETME_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Tur { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kod1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kod2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ref_Kod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SORUMLU { get; set; }

        /// <summary>
        /// DURUM is a string and AKTIF a short?, so they serialize as a JSON string and a JSON
        /// number.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DURUM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? AKTIF { get; set; }

        /// <summary>
        /// BASTAR and BITTAR are independent DateTime? values. Either may be null, and no check
        /// here keeps BASTAR before BITTAR.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BASTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BITTAR { get; set; }

        /// <summary>
        /// CYEDEK, IYEDEK, FYEDEK, DYEDEK and STRYEDEK come in pairs whose types are string, int?,
        /// double?, DateTime? and string.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CYEDEK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CYEDEK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IYEDEK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IYEDEK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FYEDEK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FYEDEK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DYEDEK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DYEDEK2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STRYEDEK1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string STRYEDEK2 { get; set; }
    }
}
