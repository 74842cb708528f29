/*
 * Collects options as a flat object of strings, flags, numbers and three enum values, with no
 * nested lists. Json.NET serializes it and leaves out any member that is null, so only the options
 * a caller sets reach the JSON.
 */
using System;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class OrderBalancingPrm
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Oturum { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FabrikaKodu { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SiparisBaslangicNo { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? SiparisKayitTarihi { get; set; } 
        /// <summary>
        /// Boolean? is the same type as bool?. Each flag here has three states, and only null is
        /// left out of the JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? SiparisleriBildirimTarihineAc { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiKodu { get; set; } 
        /// <summary>
        /// StokDepoKodu sits beside the flag StokDepoKullan, but this class neither requires it
        /// when the flag is true nor clears it when the flag is false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? StokDepoKullan { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? StokDepoKodu { get; set; } 
        /// <summary>
        /// The Kisit and IleriKisit members are plain strings passed through as given; nothing here
        /// parses or checks them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiKoduKisit { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SaticiIleriKisit { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? IhtiyaclarinTumSaticilariGetirilsin { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTSaticiKoduBosIhtiyaclar? SaticiKoduBosIhtiyaclar { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MrpIleriKisit { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokIleriKisit { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTGruplamaSecenekTipi? GruplamaSecenegi { get; set; } 
        /// <summary>
        /// GrupDetaySure and GrupDetaySureTipi are separate nullables. For example, GrupDetaySure =
        /// 0 is still written as 0, while null drops the key whether or not GrupDetaySureTipi is
        /// set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GrupDetaySure { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTGrupDetaySureTipi? GrupDetaySureTipi { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Boolean? MevcutMrpYedeklensin { get; set; } 
    }
}
