/*
 * A flat property bag for Newtonsoft.Json with no logic of its own. Every member is nullable or a
 * reference type and ignores nulls, so only assigned values reach the JSON. Most codes are
 * strings, but SubeKodu, DepoKodu and CikisDepoKodu are int?, which sends them as JSON numbers.
 */
using System;
using IxsaVo.Rest.Client.Model.Enums;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    #region JIsEmri
    public class JIsEmri
    {
        #region Properties
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        /// <summary>
        /// IsEmriNo and the other identifier strings keep their exact text, including leading
        /// zeros. An empty string is written, not dropped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNo   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  Tarih   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu   { get; set; }
        
        /// <summary>
        /// Miktar is double?. A value of 0 is written, while null is not.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double?  Miktar   { get; set; }
        
        /// <summary>
        /// Olcubr is an int?, not a string code, so it travels as a JSON number.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Olcubr   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  TeslimTarihi   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SiparisNo   { get; set; }
        
        /// <summary>
        /// Three-state flag: an explicit false is sent, while null leaves the key out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  Kapali   { get; set; }
        
        /// <summary>
        /// Yedek1 to Yedek4 are strings, while Yedek5 is a double?. Each is sent only when
        /// non-null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek1   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek2   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek3   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek4   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double?  Yedek5   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RevNo   { get; set; }
        
        /// <summary>
        /// Oncelik is int?, so it is exchanged as a number. Nothing here limits its range beyond
        /// that of int.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RefIsEmriNo   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod   { get; set; }
        
        /// <summary>
        /// Here SipKont is int? and is exchanged as a number. JMrp declares a member with the same
        /// name as bool?, so the two values are not interchangeable in JSON.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SipKont   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TepeMam   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TepeYapKod   { get; set; }
        
        /// <summary>
        /// These dates are nullable, so they are omitted when unset rather than sent as
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  TepeTarih   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  CalismaZamani   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string TepeSipNo   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? TepeSipKont   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OnayTipi   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? OnayNum   { get; set; }
        
        /// <summary>
        /// These three members are int?, while ItemCountingProcessing.DepoKodu is a string. A
        /// DepoKodu of 5 is written here as 5, but there as "5".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SubeKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikisDepoKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SeriNo   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  Rework   { get; set; }
        
        /// <summary>
        /// The enum members are nullable, so they are omitted when unset. How their values are
        /// spelled in JSON depends on the serializer's enum settings, not on this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTUskDurumu? UskDurumu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTRezervasyonDurumu? RezervasyonDurumu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SeriNo2   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HatKodu   { get; set; }
        
        /// <summary>
        /// The last member is again a three-state bool?: true and false are sent, while null is
        /// dropped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  ReceteSaklansin   { get; set; }
        
        #endregion
    }
    #endregion
}
