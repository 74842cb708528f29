/*
 * Describes one record as a JSON shape for Newtonsoft.Json, using plain auto-properties with no
 * logic. Each property is tagged so that a null value is skipped on write, and a JSON null is
 * skipped on read, which leaves the property at its current value. JSON keys are the property
 * names exactly as spelled, and reading matches them ignoring case. Reference types are nullable
 * without warnings under the disabled nullable context, and value-type members use Nullable, so
 * any of them can be absent. A nested list of JKasaKdv objects travels in the same payload.
 */
using System;
using System.Collections.Generic;

#nullable disable

using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class SafeDeposits
    {
        /// <summary>
        /// A nested object whose members are serialized by its own type. When it is null, the whole
        /// key is dropped rather than written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KsMas_Kod { get; set; }
        /// <summary>
        /// Read through Newtonsoft's date handling, so an ISO 8601 string is parsed into a DateTime
        /// here. Text it cannot convert to a date makes deserialization throw.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cari_Muh { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> DovizTut { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Kur { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }
        /// <summary>
        /// A JSON number outside the int range makes deserialization throw rather than wrap around.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> OdemeTuru { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }
        /// <summary>
        /// Kept as raw text, unlike the DateTime members such as KayitTarihi. No parsing or format
        /// check happens here, so whatever string arrives is stored unchanged.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Zaman { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Kull_ID { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kredi_Kart_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Kdv_Oran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kdv_Dahil { get; set; }
        /// <summary>
        /// The numbered Yedek members do not share a type: 1, 2 and 6 are strings, 3 to 5 are
        /// doubles, 7 to 9 are ints and 10 is a DateTime. A JSON value that cannot convert to the
        /// type of its number fails the read.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Yedek3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Yedek4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Yedek5 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek6 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Yedek7 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Yedek8 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Yedek9 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> Yedek10 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }
        /// <summary>
        /// KayitTarihi pairs with KayitYapanKul, and DuzeltmeTarihi with DuzeltmeYapanKul. The
        /// class sets none of them itself, so they hold only what the JSON or the caller put there.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> KayitTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> DuzeltmeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Sira { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Kaynak { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> KrtSozMasInckeyNo { get; set; }	// İlişkili KARTA SOZLEŞME MASTER kaydının dahili kayıt numarasıdır.
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Taksit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Gecerli { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReferansKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> BankaEfektifTarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BankaYevmiyeAciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BankaAciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariHareketAciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> CariEfektifTarih { get; set; }
        /// <summary>
        /// Declared as short, narrower than the int members. A JSON number above 32767 or below
        /// -32768 makes deserialization throw instead of being truncated.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<short> DovizTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BFormCariKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kodu2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> KdvKalemAdedi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTuru { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IndKDV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaRapor_Kodu { get; set; }
        /// <summary>
        /// A null list is omitted entirely, while an empty list is written as []. On read,
        /// Newtonsoft creates a new list when the property is null and adds one JKasaKdv per JSON
        /// array element. Nothing here ties the element count to KdvKalemAdedi, so keeping the two
        /// consistent is up to whoever fills the object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<JKasaKdv> KdvKalems { get; set; }
    }
}
