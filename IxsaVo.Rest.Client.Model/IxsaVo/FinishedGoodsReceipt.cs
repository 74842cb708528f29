/*
 * Carries one record for JSON exchange through Newtonsoft, combining a nested JTUretSonDepo
 * member, a Meta object, two lists of child items and many optional scalar values.
 * NullValueHandling.Ignore on each member drops nulls when writing and skips JSON nulls when
 * reading, so a partial object sends only what was set. The two members typed as plain Boolean
 * cannot be null and so are written on every serialization. KaynakListCount and KaynakLists are
 * separate members, and nothing here derives one from the other.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class FinishedGoodsReceipt
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  JTUretSonDepo UretSonDepo {get;set;}

        /// <summary>
        /// Unlike most members, this Boolean cannot be null, so Ignore never drops it. It is always
        /// written, as false when never set, and the receiver cannot tell an unset value from an
        /// explicit false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean YariMamuldeStokKullan {get;set;}

        /// <summary>
        /// Like YariMamuldeStokKullan, this is a plain Boolean that is serialized every time and is
        /// false by default.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean MaliyetlerCarpilsin {get;set;}

        /// <summary>
        /// A null list is omitted from the JSON, while an empty list is still written as [], so the
        /// two cases reach the other side differently.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  List<ShrinkageDetail> ShrinkageDetailList {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Meta Meta {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string Name {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SilmeIcinGerekliSahalar {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? SonKayitNoAl {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string UretSon_FisNo {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? UretSon_Tarih {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string UretSon_SipNo {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? UretSon_Depo {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string UretSon_Mamul {get;set;}

        /// <summary>
        /// The double? quantities keep binary floating-point precision. For example, adding 0.1 and
        /// 0.2 gives 0.30000000000000004, which matters if values are summed before being set here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  double? UretSon_Miktar {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  double? UretSon_MalY1 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  double? UretSon_Maly2 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? Sube_Kodu {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? IncKeyNo {get;set;}

        /// <summary>
        /// The D_, S_, F_, I_, B_ and C_ groups pair a prefix with a type: D_ is DateTime?, S_ and
        /// C_ are string, F_ is double?, I_ is int? and B_ is sbyte?. All are nullable, so any left
        /// unset are absent from the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? D_Yedek1 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? D_Yedek2 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string S_Yedek1 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string S_Yedek2 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string S_Yedek3 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string S_Yedek4 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  double? F_Yedek1 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  double? F_Yedek2 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? I_Yedek1 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? I_Yedek2 {get;set;}

        /// <summary>
        /// sbyte holds -128 to 127, so a JSON number such as 200 cannot be read into this member
        /// and deserialization fails rather than truncating the value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  sbyte? B_Yedek1 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  sbyte? B_Yedek2 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string C_Yedek1 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string C_Yedek2 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string Proje_Kodu {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string Aciklama {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? Recete_Tarih {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SetNo {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? Oncelik {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string KayitYapanKul {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? KayitTarihi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string DuzeltmeYapanKul {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? DuzeltmeTarihi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string YapKod {get;set;}

        /// <summary>
        /// This nullable value type is omitted when null. How a set value appears in the JSON
        /// depends on the converters configured on the serializer.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  JTOlcuBr? Mamul_Olcu_Birimi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? StokDepoKullan {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? IsEmriDepoKullan {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? AltRecNo {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? AltRecKullan {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string HatKodu {get;set;}

        /// <summary>
        /// This count is separate from KaynakLists, and nothing in this class updates it when the
        /// list changes. A caller who fills the list must also set the count if the receiver reads
        /// it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? KaynakListCount {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? FireDepo {get;set;}

        /// <summary>
        /// A null list omits the key, while an empty list is written as [].
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  List<ProductionResource> KaynakLists {get;set;}

    }
}
