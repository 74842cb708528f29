/*
 * Carries a selection flag, stock identifiers, several code strings and a nullable count.
 * Newtonsoft serializes it so that only non-null members are written.
 */
using Newtonsoft.Json;
using System;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class FlexibleConfigItem
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Meta Meta {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? Secim {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string StokKodu {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string StokAdi {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? YapKodVar {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string GrupKodu {get;set;}

        /// <summary>
        /// KOD1 and KOD2 are upper case while Kod3 to Kod5 are mixed case. With default naming, the
        /// written JSON keys keep this exact casing, while Newtonsoft's reading also matches keys
        /// that differ only in case.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string KOD1 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string KOD2 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string Kod3 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string Kod4 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string Kod5 {get;set;}

        /// <summary>
        /// YapKodListCount is only a number, and this class holds no list it could be checked
        /// against.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  int? YapKodListCount {get;set;}

    }
}
