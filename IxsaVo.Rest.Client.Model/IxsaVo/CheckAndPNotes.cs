/*
 * Carries one record made up of many nullable fields, serialized with Json.NET, and has only
 * auto-properties. CheckAndPNotesMain uses this shape in two places: as entries in its Evraklar
 * list and as its single OkunanCS value. Every member is marked to be dropped from written JSON
 * when null, so a caller can send a partial record by filling in only the fields it sets. No
 * member gives a JsonProperty name, so each JSON key is the member name exactly as declared, and
 * renaming a property changes the wire format.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using IxsaVo.Rest.Client.Model;
using IxsaVo.Rest.Client.Model.Enums;
using System;
using System.Web;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class CheckAndPNotes 
    {
        #region Properties

        /// <summary>
        /// Nested object that is written only when set. Under NullValueHandling.Ignore a JSON null
        /// on input is skipped, so the property keeps its prior value, which is null on a new
        /// instance.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Declared as int? so that "not set" is distinct from 0. A 0 is written to JSON, while
        /// null leaves the key out entirely.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_NO { get; set; }

        /// <summary>
        /// No converter is attached to this or to the other DateTime? members, so their text form
        /// comes from the serializer's date settings. By default Json.NET writes ISO 8601 and keeps
        /// whatever time-zone kind the DateTime carries.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SC_GIRTRH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? VADETRH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SC_CIKTRH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SC_ODETRH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_VERENK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_ABORCLU { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AS_C { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_VERILENK { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_VERYCM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_BANKNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_SONDUR { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_YERI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAPOR_KODU { get; set; }

        /// <summary>
        /// Declared as double? rather than decimal, so the value is written as a JSON number using
        /// floating-point formatting. Null omits the key, whereas 0.0 is written out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Tutar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KURFARKI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_ALB_NO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SC_VERB_NO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YERI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_NUMARA { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Update_Kodu { get; set; }

        /// <summary>
        /// DOVTIP and DOVTUT, like Firmadovtip and Firmadovtut further down, are independent
        /// properties. Nothing in this class requires one to be set when the other is.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DOVTIP { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? DOVTUT { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GIRILDIGIYER { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Firmadovtut { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Firmadovtip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CEKSERI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? PLASIYER_TARIH { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RAP_KOD { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GIRIS_BORDRO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CIKIS_BORDRO { get; set; }

        /// <summary>
        /// The Yedek members mix string, double?, int? and DateTime?, so an incoming value must
        /// match the declared type of that exact member. A string that cannot be parsed as a
        /// number, sent for an int? member, makes deserialization throw.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yedek4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek5 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek6 { get; set; }

        /// <summary>
        /// Yedek8 is declared ahead of Yedek7. Written JSON follows the order in which reflection
        /// returns the members, not alphabetical order, while reading accepts keys in any order.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek8 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek7 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yedek9 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Yedek10 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VONAYNUM { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VONAYTIPI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KasaKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CEK_SUBE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CEK_IL { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CEK_ILCE { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IBANNO { get; set; }

        /// <summary>
        /// YEDEK11 is written with this exact upper-case key, unlike Yedek10. On input Json.NET
        /// falls back to a case-insensitive name match, so either casing is read into it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? YEDEK11 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIKLAMA3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? TAHSILODENENTUT { get; set; }

        /// <summary>
        /// This and the next member are strings rather than numbers, so leading zeros survive a
        /// round trip and no numeric range limit applies.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ASILBORCLUTCKIMLIKNO { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ASILBORCLUVERGI_NUMARASI { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariAciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string REFKOD { get; set; }
        #endregion
    }
}
