/*
 * Describes one row of ManualSettlement.BorcListesi or AlacakListesi, holding a selection flag,
 * amounts, dates and document fields; Json.NET omits each null member. Several properties have
 * matching columns in ManualSettlementItem, for example Sira with B_SIRA and A_SIRA, and Fisno
 * with B_FISNO and A_FISNO.
 */
using System;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ManualSettlementARPsTra
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Secim is a three-state flag: null omits the key, while false and true are both written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? Secim { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? VadeTarihi { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTipi { get; set; } 
        /// <summary>
        /// BA_TUTAR, KapatilmisTutar and KalanTutar are independent stored values. This class does
        /// not compute KalanTutar from the other two, so the caller must set each one.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? BA_TUTAR { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KapatilmisTutar { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? KalanTutar { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sira { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; } 
        /// <summary>
        /// DovizTipi is a plain int?, not an enum type.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DovizTipi { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RaporKodu2 { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? VadeGunu { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SubeKodu { get; set; } 
    }
}
