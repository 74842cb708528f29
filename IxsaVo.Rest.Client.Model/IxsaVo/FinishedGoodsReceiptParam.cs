/*
 * Groups optional filter and option values that Newtonsoft serializes to JSON; every member is
 * nullable, and null members are dropped from the output. Several members come in Alt and Ust
 * pairs for the same quantity. Each bound is written or omitted on its own and nothing here
 * compares them, so a caller must keep a pair consistent. The remaining flags and value types
 * likewise travel only when set.
 */
using Newtonsoft.Json;
using System;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class FinishedGoodsReceiptParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Meta Meta {get;set;}

        /// <summary>
        /// The IsEmriNo bounds are strings. If they are compared as text, "10" sorts before "9",
        /// unlike a numeric comparison.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string IsEmriNoAralikAlt {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string IsEmriNoAralikUst {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? TarihAralikAlt {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? TarihAralikUst {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? VardiyaAralikAlt {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? VardiyaAralikUst {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? FislerIsEmriBazindaTekTekOlusturulsun {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string FisNoSerisi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? KayitTarihi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? Oncelik {get;set;}

        /// <summary>
        /// Nullable value types such as this one are left out when null instead of being sent as
        /// their type's default value, so "unset" stays distinct from that default.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  JTUAKDepoOncelik? DepoOnceligi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? GirisDepo {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? CikisDepo {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? FislerOtomatikUretilsin {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? OtoYariMamullerdeGirdiCikti {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? OtoYariMamullerdeStoktanKullan {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  JTMamulOlcuBirimi? MamullerOlcuBirimi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  JTBakiye? Bakiye {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  JTHataliKayitPolitikasi? HataliKayitlarPolitikasi {get;set;}

    }
}
