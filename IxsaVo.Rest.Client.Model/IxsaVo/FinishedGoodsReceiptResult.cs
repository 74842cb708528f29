/*
 * Describes one result record read from JSON through Newtonsoft, with identifying strings,
 * nullable quantities and dates, a DURUM value and a StrList in HataStrList. Every member is
 * nullable and marked to ignore nulls. A reply that lacks a key or sends null leaves that member
 * null, so each value needs a check before use.
 */
using Newtonsoft.Json;
using System;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class FinishedGoodsReceiptResult
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Meta Meta {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string Fisno {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string IsEmriNo {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string MamulKodu {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string MamulAdi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string YapilandirmaKodu {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string YapilandirmaAciklama {get;set;}

        /// <summary>
        /// The three double? quantities can each be missing independently. Arithmetic on them, such
        /// as IsEmriBakiyesi minus UretilecekMiktar, yields null if either operand is null, because
        /// C# lifted operators propagate null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  double? IsEmriBakiyesi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  double? UretilecekMiktar {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  double? FireMiktari {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? DepoKodu {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? BaslangicTarihi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? BitisTarihi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? TeslimTarihi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SiparisNo {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? SiparisSiraNo {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string ProjeKodu {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SERILOTNO {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string RevizyonNo {get;set;}

        /// <summary>
        /// A null DURUM means the key was absent or null in the reply, which is distinct from every
        /// defined value of its type.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  JTUskSonucDurum? DURUM {get;set;}

        /// <summary>
        /// HataStrList stays null when the reply has no such key, so any read of its contents needs
        /// a null check first.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  StrList HataStrList {get;set;}

    }
}
