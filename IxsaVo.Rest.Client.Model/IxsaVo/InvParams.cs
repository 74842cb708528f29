/*
 * Holds a set of on/off options as nullable booleans, plus Meta, with nothing but data. Each
 * option has three states (true, false or null), and a null one is left out of the JSON, so a
 * sparse object sends only the options that were set.
 */
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class InvParams
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        
        /// <summary>
        /// A JSON null is ignored on reading, so populating an existing object leaves its earlier
        /// value in place rather than clearing it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?OzelKod1 { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?OzelKod2 { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?Aciklama { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?StoktanAyir { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?SiparisOnay { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?OzelNakliye { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?Ekalan { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?SatirBazindaTeslimCari { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?SatirBazindaTeslimTarihi { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?SatisEkSorgu { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?Referans { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?FarkliTeslimYeri { get; set; }
        
        /// <summary>
        /// SeriNo is a bool? here, while GLSlipLines2 has a string SeriNo; the name is shared but
        /// the types differ.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?SeriNo { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?Kosul { get; set; }
        
        /// <summary>
        /// SatirBaziVadeTarihi and SatirBaziVadeGunu are separate flags, and nothing here stops
        /// both from being true or both from being null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?SatirBaziVadeTarihi { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?SatirBaziVadeGunu { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?MusteriRiskUyarisi { get; set; }
    }
}
