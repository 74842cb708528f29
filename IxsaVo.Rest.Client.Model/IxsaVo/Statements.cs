/*
 * Describes one entry as a JSON shape for Newtonsoft.Json; StatementsHeader carries a list of
 * these in its Kalemler property. Every property except DekontTip is tagged so that null is
 * dropped on write and a JSON null is ignored on read. The class has no methods, so related values
 * such as ValorTrh and ValorGun, or the TEV_ members, sit side by side without being derived from
 * one another. Property names double as JSON keys, so renaming one changes the wire format and
 * breaks any peer still sending the old key.
 */
using System;
using IxsaVo.Rest.Client.Model.Enums;

#nullable disable

using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class Statements
    {
        /// <summary>
        /// With no JsonProperty attribute, this member falls back to the serializer settings, which
        /// by default write a null as an explicit null. No converter is applied, so the enum is
        /// written as its underlying number by default. On read, either that number or a JSON
        /// string naming a member is accepted.
        /// </summary>
        public Nullable<JTDekontTip> DekontTip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> IncKeyNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Dekont_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Sira_No { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> ValorTrh { get; set; }
        /// <summary>
        /// Int32 is the same type as int, so this behaves exactly like the other
        /// Nullable&lt;int&gt; members.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<Int32> ValorGun { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_M { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Referans { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CRapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Plasiyer { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama2 { get; set; }
        /// <summary>
        /// Uses an upper-case key while its neighbours use mixed case. Reading still accepts a key
        /// such as Aciklama3 because Newtonsoft compares names ignoring case, but output always
        /// uses this exact spelling.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIKLAMA3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string B_A { get; set; }
        /// <summary>
        /// A double, so amounts carry binary rounding. For example, 0.1 is stored as the nearest
        /// double and not exactly as 0.1.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Tutar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Kdv_Oran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kdv_Dahil { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Genel_KDV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DovTL { get; set; }
        /// <summary>
        /// An int here, so any JSON number within the int range fits. A value outside that range
        /// makes deserialization throw.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> DOVTIP { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> DOVTUT { get; set; }
        /// <summary>
        /// Follows the same mixed typing as the Yedek members of SafeDeposits: strings at 1, 2 and
        /// 6, doubles at 3 to 5, ints at 7 to 9, and a DateTime at 10.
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
        public string EXPORTREFNO { get; set; }
        /// <summary>
        /// int? here and double? on KDVDOVIZ are the same types as Nullable&lt;int&gt; and
        /// Nullable&lt;double&gt;. The shorter spelling changes nothing in how they serialize.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EXEXPENSETYPE { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CMISLENECEK { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SubeGirilecek { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KDVDOVIZ { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Entegrefkey { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Rapor_Kodu2 { get; set; }
        /// <summary>
        /// Only JSON true, false or null fit this member. The class itself does nothing with the
        /// flag beyond storing it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoVadeGunuGetir { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> KayitTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> DuzeltmeTarihi { get; set; }
        /// <summary>
        /// Spelled differently from BFormCariKodu in SafeDeposits. Matching ignores case but not
        /// underscores, so a key spelled BFormCariKodu does not fill this property.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BFORMCARI_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> DEPO_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> OnayNum { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Belge_Tipi { get; set; }
        /// <summary>
        /// A string here, whereas SafeDeposits has an int OdemeTuru. The underscore also keeps the
        /// two JSON keys distinct.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Odeme_Turu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StopajKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SsdfKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> StopajOran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> SsdfOran { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IndKDV { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> SeriSayisi { get; set; }
        /// <summary>
        /// The TEV_ members are independent fields. TEV_TUTAR is not computed from TEV_ORAN or any
        /// amount in this class, so a caller must supply values that agree with each other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TEV_KOD { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> TEV_ORAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> TEV_TUTAR { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TEV_HESAP_KODU { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Olcubr { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> CEVRIM { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }
    }
}
