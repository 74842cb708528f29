/*
 * Describes one entry of the Tahsilats list that MixedReceiptsMain holds, and is serialized with
 * Newtonsoft. Every member is nullable and skipped while null, so a caller writes only the fields
 * it sets. Value types use nullable forms so that 0 can still be sent while null leaves the key
 * out.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// Pos Tahsilat Kartlarının(POS/POSFARK) özelliklerini, kullanim amacını ve fiyat bilgilerini içerir.
    /// </summary>
    public class MixedReceipts
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SozKodu { get; set; }

        /// <summary>
        /// Null omits the key entirely, while 0 is a real value and is written as "TaksitSay":0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TaksitSay { get; set; }

        /// <summary>
        /// DovTutar, Kur and Tutar are separate doubles, so fractions are binary approximations.
        /// Nothing in this class links them, so Tutar is not computed here from DovTutar times Kur.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DovTutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Kur { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KartNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod2 { get; set; }

        /// <summary>
        /// No PropertyName is set, so each JSON key is the C# name as written; renaming a property
        /// such as PLA_KODU changes the key the other side must match.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string PLA_KODU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Referans_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKod { get; set; }

        /// <summary>
        /// Net.Sis'te Tahsilat Tipi sabit tanımlarını kullanılır.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTahsilatTipi? TahsilatTipi { get; set; }
    }
}
