/*
 * Describes one row of ManualSettlement.KapananListesi. Each row carries two parallel column
 * groups, one prefixed B_ and one prefixed A_, with identical suffixes and types, so the same
 * fields exist on both sides of the row. Json.NET writes each property under its own name and
 * leaves out every null member.
 */
using System;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ManualSettlementItem
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Secim applies to the whole row, not to either prefixed group.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? Secim { get; set; } 
        /// <summary>
        /// The B_ group runs from here to B_SUBEKODU and has twelve members. The A_ group below
        /// repeats the same twelve suffixes in the same order.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_SIRA { get; set; } 
        /// <summary>
        /// B_HARTUT and B_KAPATILMISTUT are stored separately, and this class computes no
        /// difference between them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? B_HARTUT { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? B_KAPATILMISTUT { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string B_FISNO { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string B_BELGETIPI { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? B_TARIH { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? B_VADETARIHI { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_DOVIZTIPI { get; set; } 
        /// <summary>
        /// B_DOVIZTUT has no matching property in ManualSettlementARPsTra, which has DovizTipi but
        /// nothing named for this amount.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? B_DOVIZTUT { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string B_RAPKOD2 { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_VADEGUNU { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? B_SUBEKODU { get; set; } 
        /// <summary>
        /// The A_ group repeats the B_ suffixes with the same types, so code that fills one side
        /// can mirror the other by swapping the prefix.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? A_SIRA { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? A_HARTUT { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? A_KAPATILMISTUT { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string A_FISNO { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string A_BELGETIPI { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? A_TARIH { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? A_VADETARIHI { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? A_DOVIZTIPI { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? A_DOVIZTUT { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string A_RAPKOD2 { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? A_VADEGUNU { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? A_SUBEKODU { get; set; } 
    }
}
