/*
 * Describes one production resource as a flat Json.NET data object whose properties are all
 * nullable and dropped from the JSON when null. Apart from an id, two doubles, a count and a text
 * field, most of the properties are the Yedek-named slots. These slots are grouped only by their
 * prefixes and types, and nothing in the class assigns them meaning or values.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;
using System;
using System.Web;
using System.Net.Http;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    #region ProductionResource
    public class ProductionResource
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// KAYNAK_ID is an int?, not a string code. Leaving it null omits it entirely; it is not
        /// sent as 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KAYNAK_ID { get; set; }

        /// <summary>
        /// The double? fields send 0 as a real value. Only null leaves a field out, so 0 and "not
        /// given" reach the JSON differently.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? KulKayMiktari { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Omur { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Goz_Sayisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        /// <summary>
        /// The prefix of each Yedek slot matches its type: C_ and S_ slots are strings, I_ slots
        /// are int?, F_ slots are double? and D_ slots are DateTime?. By default Json.NET writes
        /// the declared names, so the mixed casing (C_Yedek2 next to C_YEDEK3) appears in the JSON
        /// as written unless a custom contract resolver changes it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_YEDEK3 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_YEDEK4 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }
    }
    #endregion
}
