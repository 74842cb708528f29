/*
 * Describes one line of a slip. GLSlipLines carries the main line fields, and GLSlipLines2 carries
 * an extra group reached through Additional. The constructor fills Additional so that a fresh line
 * can be populated without a null check. Apart from Additional, every member ignores nulls on
 * reading and writing, so only the values that were set travel in the JSON.
 */
using System;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class GLSlipLines
    {
        /// <summary>
        /// This also runs when Newtonsoft builds the object. Under the default object-creation
        /// handling, a JSON Additional object is then read into this existing instance rather than
        /// into a new one.
        /// </summary>
        public GLSlipLines()
        {
            Additional = new GLSlipLines2();
        }

        /// <summary>
        /// This has no JsonProperty attribute, so its null handling follows the serializer
        /// settings. With the defaults, a JSON null here replaces the instance the constructor
        /// made, and callers then see null.
        /// </summary>
        public GLSlipLines2 Additional { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HesapKodu { get; set; }
        
        /// <summary>
        /// A nullable enum that stays null when the payload has no value; its JSON form depends on
        /// how the serializer writes enums.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTFisAnaDetayType?BorcAlacak { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double?Tutar { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double?Miktar { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double?KDV { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string RefKodu { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama2 { get; set; }
        
        /// <summary>
        /// A bool? keeps three states, so an unset flag is not sent at all instead of being sent as
        /// false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?Dovizli { get; set; }
        
        /// <summary>
        /// An int? code; Firmadovtip below has the same type, and both stay null rather than 0 when
        /// unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int?DovizTipi { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double?DovizTut { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int?Firmadovtip { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double?Firmadovtut { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?EvrakTarihi { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HesapIsmi { get; set; }
        
        /// <summary>
        /// An sbyte? holds only -128 to 127, so a larger JSON number such as 200 cannot be read
        /// into it; the same holds for Subeli and KayitSekli.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte?Yontem { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int?VadeGunu { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte?Subeli { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte?KayitSekli { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MGECDK { get; set; }
        
        /// <summary>
        /// A string here, while GLSlipLines2.IslemTipi is an int?, so the two cannot be assigned to
        /// each other directly.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IslemTipi { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IndKDV { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Yedek8 { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BFormBelgeNo { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BFormCariKodu { get; set; }
    }

    /// <summary>
    /// Has no constructor and no nested objects, so all its properties start null and stay out of
    /// the output until set.
    /// </summary>
    public class GLSlipLines2
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SeriNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariUnvan { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKimlikVergiNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Malcins { get; set; }
        /// <summary>
        /// A quantity kept as text, so no numeric parsing or rounding is applied to it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string MalMiktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GGBNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string AraciKimlikVergiNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KdvDonemi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VergiDairesi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int?AySira { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int?IslemTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string OdemeTuru { get; set; }
    }
}
