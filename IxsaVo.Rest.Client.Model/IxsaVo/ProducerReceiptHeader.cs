/*
 * Header block of a ProducerReceipt, held in its Ust member next to the Kalems list of
 * ProducerReceiptLines, and exchanged as JSON through Newtonsoft. Every member is nullable and
 * ignored while null, so a header that sets only Cari_Kodu and Tarih writes just those two keys.
 * Key names come straight from the C# property names, mixed casing included, so a rename changes
 * the wire format.
 */
using System;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// ProducerReceiptHeader
    /// </summary>
    public class ProducerReceiptHeader
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// As an int?, this field cannot hold a JSON number beyond the int range; such a value
        /// fails to deserialize rather than wrapping.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FATIRS_NO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ISIM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ADRES { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_IL { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CARI_ILCE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cari_Vergi_Daire { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cari_Vergi_No { get; set; }

        /// <summary>
        /// No converter attribute is set here, so the date text that is written and accepted
        /// depends on the serializer settings in use.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cari_Kodu { get; set; }

        /// <summary>
        /// BRUTTUTAR, Fon, Stopaj, Borsa and Avans are separate doubles, and this class does no
        /// arithmetic between them. Any total has to be set by the caller, and decimal fractions
        /// such as 0.1 are held as binary approximations.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BRUTTUTAR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Fon { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Stopaj { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Borsa { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Avans { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cek_No { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Banka { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Cek_Tarih { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Cek_Tutar { get; set; }

        /// <summary>
        /// BagkurNo is a double while Bagkur is a string, so the two are written as a JSON number
        /// and a JSON string.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BagkurNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Mera { get; set; }

        /// <summary>
        /// As a short?, ODEMEGUNU is limited to -32768..32767, and a larger JSON number fails
        /// deserialization.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public short? ODEMEGUNU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Son_Islem_Tar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Bagkur { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Baba_Adi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DogumYT { get; set; }

        /// <summary>
        /// Miktar and Urun_Fiati are independent doubles and nothing here multiplies them. For
        /// example, Miktar 2.5 with Urun_Fiati 10 leaves Genel_Toplam null unless it is set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Urun_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Urun_Ismi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Urun_Fiati { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TesmNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kasa_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Genel_Toplam { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Pesinat { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? MurFiat { get; set; }

        /// <summary>
        /// GirDepo and CikDepo are separate int? values. Either may be null, and this class does
        /// not check that they differ.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GirDepo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikDepo { get; set; }

        /// <summary>
        /// A bool? has three states: null omits the key, false writes "Pesin_Satis":false and true
        /// writes true. The same holds for Kesinti_Dahil and EMustahsil.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Pesin_Satis { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Cari_Soyad { get; set; }

        /// <summary>
        /// TCNO is a string, so leading zeros and length are kept exactly as given, and no format
        /// check happens here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TCNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Kesinti_Dahil { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GIB_FATIRS_NO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EMustahsil { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OdemeKod { get; set; }

        /// <summary>
        /// An empty string is not null, so Bform = "" is written as "Bform":"" while null leaves
        /// the key out. The same applies to Aciklama4 to Aciklama6.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Bform { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama6 { get; set; }
    }
}
