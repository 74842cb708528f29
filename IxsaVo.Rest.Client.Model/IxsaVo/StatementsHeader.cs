/*
 * Groups a list of Statements objects under one set of shared fields and serializes them together
 * with Newtonsoft.Json. Several fields here, such as Sube_Kodu, Seri_No, Dekont_No, OnayTipi and
 * OnayNum, also appear on each Statements item. The class copies nothing between the two levels,
 * so a caller must set both wherever both are needed.
 */
using System;
using System.Collections.Generic;

#nullable disable

using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class StatementsHeader
    {
        /// <summary>
        /// Has no JsonProperty attribute, so under default settings a null list is written as null
        /// instead of being left out, and an empty list is written as []. KalemAdedi is a separate
        /// field and is not derived from this list's Count.
        /// </summary>
        public List<Statements> Kalemler { get; set; }
        /// <summary>
        /// A plain bool, so it is always written and defaults to false when the JSON lacks the key.
        /// A JSON null for it fails the read, because bool cannot hold null.
        /// </summary>
        public bool Use64BitService { get; set; }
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
        public Nullable<int> Muh { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> Degisti { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<double> F_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> I_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> I_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> D_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<DateTime> D_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> KalemAdedi { get; set; }
        /// <summary>
        /// Named differently from OtoVadeGunuGetir in Statements, so the two are separate JSON keys
        /// and setting one leaves the other untouched.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<bool> OtoVadeGunu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Nullable<int> OnayNum { get; set; }
    }
}
