/*
 * Holds a flat set of optional values that Newtonsoft turns to and from JSON: a Meta object, plain
 * strings, two nullable DateTime values and one nullable Boolean. Every property is nullable and
 * marked NullValueHandling.Ignore. Serializing therefore writes only the members a caller has set,
 * and reading a JSON null leaves the member at null. The class holds no logic, so any rule about
 * which members belong together is left to the code that fills it.
 */
using Newtonsoft.Json;
using System;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class EWaybillInfo
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Meta Meta {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string PLAKA {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string TASIYICIVKN {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string TASIYICIADI {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string TASIYICIILCE {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string TASIYICIIL {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string TASIYICIULKE {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string TASIYICIPOSTAKODU {get;set;}

        /// <summary>
        /// The SOFOR1, SOFOR2 and SOFOR3 groups repeat the same four string members. Each member is
        /// written or omitted on its own, so a group with only SOFOR2ADI set is sent as that single
        /// key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR1ADI {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR1SOYADI {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR1ACIKLAMA {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR1TCKN {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR2ADI {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR2SOYADI {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR2ACIKLAMA {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR2TCKN {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR3ADI {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR3SOYADI {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR3ACIKLAMA {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string SOFOR3TCKN {get;set;}

        /// <summary>
        /// Because this is DateTime?, an unset value is left out of the JSON rather than written as
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? SEVKTAR {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string DORSEPLAKA1 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string DORSEPLAKA2 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string DORSEPLAKA3 {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  string MATBUNO {get;set;}

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  DateTime? MATBUTARIH {get;set;}

        /// <summary>
        /// A nullable Boolean lets three states travel: true, false, or absent when left null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public  Boolean? MATBUKULLANILSIN {get;set;}

    }
}
