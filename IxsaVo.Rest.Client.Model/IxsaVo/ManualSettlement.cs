/*
 * Groups the data for one settlement exchange. It holds two lists of ManualSettlementARPsTra
 * (BorcListesi and AlacakListesi), a list of ManualSettlementItem rows in KapananListesi, and
 * scalar filter and option fields. Json.NET writes the lists nested in this object, and every null
 * member is omitted.
 */
using System.Collections.Generic;
using System;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ManualSettlement
    {
        /// <summary>
        /// BorcListesi and AlacakListesi share the same row type, so a row needs no conversion to
        /// go in either list.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ManualSettlementARPsTra> BorcListesi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ManualSettlementARPsTra> AlacakListesi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ManualSettlementItem> KapananListesi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKod2 { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTTarihAraligi? TarihAralikTip { get; set; } 
        /// <summary>
        /// Tarih1 and Tarih2 sit beside TarihAralikTip. This class checks neither their order nor
        /// whether they are set for a given TarihAralikTip value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih1 { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih2 { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBakiyeDurumu? BakiyeDurumu { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RaporKodu2 { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTPariteTarihiTipi? PariteTarihiTipi { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? CokluKapatmaYapilsin { get; set; } 
        /// <summary>
        /// The three counts are plain stored values and are not derived from the three lists above.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AlacakListCount { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BorcListCount { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KapananListCount { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IleriKisit { get; set; } 
    }
}
