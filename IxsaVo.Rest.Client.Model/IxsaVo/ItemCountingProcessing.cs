/*
 * Two flat data shapes that Newtonsoft.Json maps to and from JSON objects: ItemCountingProcessing
 * and ItemCountingSeries. Neither type has behaviour. The serializer reads and writes each public
 * property under its own C# name, because no member sets a PropertyName. Every member carries
 * NullValueHandling.Ignore, so a member left null is dropped from outgoing JSON, and a JSON null
 * on input leaves that member at its current value. Value-type members are nullable so that "not
 * set" stays distinct from 0, false or a default date.
 */
using System;
using IxsaVo.Rest.Client.Model.Enums;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ItemCountingProcessing
    {
        #region Properties
       
        /// <summary>
        /// Meta is written under the key "Meta" using its own type's contract. The key is always
        /// the property name, so renaming Meta or any member below changes the JSON key the other
        /// side receives.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
                
        /// <summary>
        /// The code members from here on are strings, so values keep leading zeros and travel as
        /// JSON strings. An empty string is not null and is still written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IslemNo   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DepoKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ProjeKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HucreKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HucreGrupKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string GrupKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UrunGrubu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD1   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KOD2   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod3   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod4   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Kod5   { get; set; }
        
        /// <summary>
        /// A null here is omitted. A plain DateTime would instead send DateTime.MinValue when
        /// unset. The date text format comes from the serializer's settings, not from this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  HareketTarihi   { get; set; }
        
        /// <summary>
        /// MaliyetTipi is int? rather than int, so an explicit 0 is still sent. For example,
        /// MaliyetTipi = 0 writes "MaliyetTipi": 0, while null writes no key at all.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MaliyetTipi   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  MaliyetIcinSinirTarihi   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  StokBakiyeSinirTarihi   { get; set; }
        
        /// <summary>
        /// bool? gives three states. True and false are both written and only null is left out, so
        /// the receiver can tell an explicit false from no choice.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  NegatifStoklarGirisIslensin   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  MahsupYapilsin   { get; set; }
        
        /// <summary>
        /// Each of the eight code strings from here on is independent. Nothing in the class fills
        /// one from another, so a caller must set every one it needs sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimFazBorcDetayKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimFazBorcMuhKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimFazAlacakDetayKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimFazAlacakMuhKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimEksigiBorcDetayKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimEksigiBorcMuhKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimEksigiAlacakDetayKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SayimEksigiAlacakMuhKodu   { get; set; }
        
        /// <summary>
        /// Nothing here assigns these two members on its own. They hold only what a caller or
        /// incoming JSON puts in them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  IslemeTarihi   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsleyenKullanici   { get; set; }
        #endregion
    }

    /// <summary>
    /// A separate shape with its own Meta. It holds no reference to ItemCountingProcessing, so
    /// relating a series record to a processing record is left to the caller.
    /// </summary>
    public class ItemCountingSeries
    {
        #region Properties
       
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri1   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri2   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama1   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama2   { get; set; }
        
        /// <summary>
        /// Miktar and Miktar2 are double?, so fractional quantities travel as JSON numbers. Binary
        /// floating point can show small representation error; for example, 0.1 + 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double?  Miktar   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HareketTip   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri3   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri4   { get; set; }
        
        /// <summary>
        /// The key is written with exactly this casing, ACIKLAMA3, unlike Aciklama1, Aciklama2 and
        /// Aciklama4. When reading, Newtonsoft falls back to a case-insensitive name match, but
        /// when writing it uses the declared name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIKLAMA3   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama4   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double?  Miktar2   { get; set; }
        
        /// <summary>
        /// Nullable, so a record without this date sends no key instead of a default date.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  SonKulTar   { get; set; }
        #endregion

    }

    
}
