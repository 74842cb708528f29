/*
 * Two parameter shapes for Newtonsoft.Json, with no methods and no shared state. JMrp mixes date,
 * bool? and string options with three result lists, each list standing beside an int? count
 * member. JMrpGereksinimPlanOlusturPrm holds dates, nullable enum selectors and strings. Every
 * member ignores nulls, so each object carries only what was assigned.
 */
using System;
using System.Collections.Generic;
using IxsaVo.Rest.Client.Model.Enums;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    #region JMrp

    public class JMrp
    {
        #region Properties

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        
        /// <summary>
        /// No check here relates BASTAR and BITTAR. Any ordering between the two dates is left to
        /// whatever consumes the object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  BASTAR   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  BITTAR   { get; set; }
        
        /// <summary>
        /// Written with StrList's own contract when set. A null value omits the key.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public StrList SirketListesi   { get; set; }
        
        /// <summary>
        /// Each of these flags is three-state. Only null is dropped, so an explicit false is sent
        /// and can differ from leaving the flag unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  MinStokBak   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  BakKont   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  MamKont   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  SipKont   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  IsEmriKont   { get; set; }
        
        /// <summary>
        /// Nothing in this class compares these four strings. They are sent as given, and an empty
        /// string is written rather than omitted.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNoBas   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNoBit   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmrHaricNoBas   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmrHaricNoBit   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  GnlYapKodDestek   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  YapKodKontrol   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  Detayli   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  TalepKontrol   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FabrikaKodu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  EslesenMevcutBelgeMiktarArttir   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  IleriTarihliBelgelerledeEsles   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  PlanliSiparisIcinIsEmriAcilmasin   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  KapasiteKullanimlariKontrolEdilsin   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  KapasiteDengelemeYapilsin   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  FazlaMesaiKullanilsin   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string VardiyaPlanNo   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  IsEmriRecetesiKontrolEdilsin   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  BaslangicTarihindenOncekiBelgelerDahilEdilsin   { get; set; }
        
        /// <summary>
        /// Unlike the flags around it, this member is a nullable enum. JSON must therefore supply a
        /// JTKapBolmePol value, not true or false.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKapBolmePol? KapasiteIhtiyaclariBolunsun   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  BelgeEslesmedeKumulasyonKontrol   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  MaxStokTamamla   { get; set; }
        
        /// <summary>
        /// The three ListCount members are plain int? values. Nothing here keeps them equal to the
        /// length of the matching list, so a count of 3 alongside a two-item list is sent as it
        /// stands.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int?  SiparisDengelemeListCount   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int?  IsEmriDengelemeListCount   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  SaticiKoduKontrolu   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int?  TalepDengelemeListCount   { get; set; }
        
        /// <summary>
        /// A null list is omitted, but an empty list is written as []. On input, a JSON array
        /// becomes a List of the declared element type.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<OrderBalancingResult> SiparisDengelemeListGetirs   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionOrderBalancingResult> IsEmriDengelemeListGetirs   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<RequisitionBalancingResult> TalepDengelemeListGetirs   { get; set; }
        #endregion
    }
    #endregion

    #region JMrpGereksinimPlanOlusturPrm
    /// <summary>
    /// A standalone shape with its own Meta. It does not reference JMrp, and none of its members
    /// are lists.
    /// </summary>
    public class JMrpGereksinimPlanOlusturPrm
    {
        #region Properties
       
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        
        /// <summary>
        /// Nullable dates are omitted when null. The class does not check any order between
        /// BaslangicTarihi, BitisTarihi and BazTarihi.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  BaslangicTarihi   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  BitisTarihi   { get; set; }
        
        /// <summary>
        /// Nullable enums send no key when unset. Otherwise their value is written according to the
        /// serializer's enum settings.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpPlanlamaTipi? PlanlamaTipi   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  BazTarihi   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpUrunTipi? UrunTipi   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?  BaslangicOncesiSipTarih   { get; set; }
        
        /// <summary>
        /// Sent as two independent strings. The class does not compare them or require both to be
        /// set.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BaslangicSiparisNo   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BitisSiparisNo   { get; set; }
        
        /// <summary>
        /// Three-state flag: true or false is sent, while null is left out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  SiparisBazindaAyrim   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpRevizyonTutSaha? SiparisRevizyonTutSaha   { get; set; }
        
        /// <summary>
        /// Siparis is a nullable enum selector, not an object, so it is written as a single enum
        /// value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTMrpSiparis? Siparis   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool?  SadeceOnayliSiparisler   { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FabrikaKodu   { get; set; }
        
        /// <summary>
        /// A string like the others: null drops the key, while an empty string is sent as "".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama   { get; set; }
        #endregion

    }
    #endregion

}
