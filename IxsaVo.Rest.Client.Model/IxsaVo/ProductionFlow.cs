/*
 * Defines the Newtonsoft.Json data shapes for a ProductionFlow record with its nested resource and
 * shrinkage lists, for the balancing parameter and result types, and for the FromBOM types used to
 * create production orders. The types hold data only and are linked solely by nesting:
 * ProductionFlow contains ProductionFlowResource lists, and ProductionOrderFromBOM contains a
 * ProductionOrderItemListFromBOM. Every property except ResourceList is skipped when null. As a
 * result, unset numbers, dates and flags are omitted instead of being sent as 0, DateTime.MinValue
 * or false.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
 
 namespace IxsaVo.Rest.Client.Model.IxsaVo {
 
     public class ProductionFlow {
 
 #region Properties
 
        /// <summary>
        /// Unlike the other members, ResourceList has no JsonProperty attribute. Under default
        /// settings a null value is therefore written as "ResourceList": null, and the receiver
        /// sees an explicit null instead of an absent member. ResourceList and UAKKaynakLists both
        /// hold ProductionFlowResource items, but each is filled only from its own JSON member.
        /// </summary>
        public List<ProductionFlowResource> ResourceList { get; set; }
 
 
        /// <summary>
        /// A null list is omitted while an empty one is written as [], so a reader can tell "not
        /// sent" from "sent with no entries".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Meta Meta { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string IsEmriNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string CONFSIRANO { get; set; }
 
 
 		/// <summary>
 		/// IncKeyNo is an int?, while the similarly named STOKURS_INCKEYNO below is a string. A
 		/// value moved between them needs an explicit conversion.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? IncKeyNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string StokKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string OpKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string OPSIRANO { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string IstasyonKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? SIMULTANEOPR { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? MRPMAKINENO { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? MRPISCINO { get; set; }
 
 
 		/// <summary>
 		/// DateTime? values are written in Newtonsoft's default ISO 8601 form. A null is omitted
 		/// rather than sent as DateTime.MinValue.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? BASLANGICTARIH { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? BASLANGICVARDIYA { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? SURE { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? SURETIPI { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? BITISTARIHSAAT { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string AKTIVITEKODU { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string ARIZAKODU { get; set; }
 
 
 		/// <summary>
 		/// This bool? has three states: null, false and true. Only null is left out of the JSON, so
 		/// setting false explicitly sends "ISLENDI": false.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public bool? ISLENDI { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? URETILENMIKTAR { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? FIREMIKTAR { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string ProjeKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string RevNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string SERILOTNO { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? USKDEPOKODU { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string ACIK1 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string ACIK2 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string ACIK3 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string ACIK4 { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string STOKURS_INCKEYNO { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string YapKod { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string OPR_KAYNAK_VIEW { get; set; }
 
 
 		/// <summary>
 		/// Like ISLENDI, this flag is sent only when it is set. A false value is still written.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public bool? BASLADI_BITMEDI { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string SUBISEMRI_NO { get; set; }
 
 
 		/// <summary>
 		/// This count is a separate field from UAKKaynakLists, and nothing in this class keeps the
 		/// two in step. A caller that fills the list must set the count itself if it is needed.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? UAKKaynakListCount { get; set; }
 
 
 		/// <summary>
 		/// Both unit fields use the same enum type and are set independently. By default Newtonsoft
 		/// writes them as numbers unless a string enum converter is configured.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Enums.JTOlcuBr? OLCUBRMIKTAR { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Enums.JTOlcuBr? OLCUBRFIRE { get; set; }
 
 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionFlowResource> UAKKaynakLists { get; set; }
 
 
 #endregion
    
     } 
}
 
 namespace IxsaVo.Rest.Client.Model.IxsaVo {
  
     /// <summary>
     /// One entry in ProductionFlow.ResourceList or UAKKaynakLists. All five members are optional,
     /// and an instance with nothing set serializes to {}.
     /// </summary>
     public class ProductionFlowResource {
 
 #region Properties
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Meta Meta { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? MRPISCI_ID { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? Miktar { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? GozSayisi { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? Omur { get; set; }
 
 
 #endregion
    
     } 
}
 
 namespace IxsaVo.Rest.Client.Model.IxsaVo {
  
     /// <summary>
     /// Carries only Meta. With Meta null, an instance serializes to {} under default settings.
     /// </summary>
     public class ProductionFlowToFinishedGoodsReceipt {
 
 #region Properties
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Meta Meta { get; set; }
 
 
 #endregion
    
     } 
}
 
 namespace IxsaVo.Rest.Client.Model.IxsaVo {
  
     /// <summary>
     /// Parameter object for balancing. Every flag is a bool?, so an omitted flag is absent from
     /// the JSON, which is not the same as false.
     /// </summary>
     public class ProductionOrderBalancingPrm {
 
 #region Properties
 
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
         public string IsEmriSeriKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string FasonSeriKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? KayitTarihi { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public bool? SiparisleriBildirimTarihineAc { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public bool? ReceteSaklansin { get; set; }
 
 
 		/// <summary>
 		/// GirisIcinStokDepoKullan and GirisDepoKodu are independent nullable members, and no code
 		/// here requires one when the other is set. The same holds for the Cikis pair below.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public bool? GirisIcinStokDepoKullan { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? GirisDepoKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public bool? CikisIcinStokDepoKullan { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? CikisDepoKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string StokIleriKisit { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string MrpIleriKisit { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public bool? MevcutMrpYedeklensin { get; set; }
 
 
 		/// <summary>
 		/// The nullable enum is omitted when null. When set, it is written as its number unless a
 		/// string enum converter is configured.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Enums.JTIsEmriGruplamaSecenegi? IsEmriGruplamaSecenegi { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public bool? IhtCikBelKapatilsin { get; set; }
 
 
 #endregion
    
     } 
}
 
 namespace IxsaVo.Rest.Client.Model.IxsaVo {
  
     /// <summary>
     /// One row of a balancing result. Paired members such as EskiMiktar and Miktar,
     /// EskiTeslimTarihi and TeslimTarihi, and SiparisNo/SipKont with YeniSiparisNo/YeniSipKont are
     /// stored side by side as separate nullable values. No comparison or derivation between them
     /// happens in this class.
     /// </summary>
     public class ProductionOrderBalancingResult {
 
 #region Properties
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Meta Meta { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string IsEmriNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string StokKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string StokIsim { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string IslemTipi { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? EskiTeslimTarihi { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? TeslimTarihi { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? EskiMiktar { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? Miktar { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? DepoKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? CikisDepoKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string SiparisNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? SipKont { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string YeniSiparisNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? YeniSipKont { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public bool? Secim { get; set; }
 
 
 		/// <summary>
 		/// This field uses a different enum type from IsEmriGruplamaSecenegi in the parameter
 		/// class, so values cannot be copied between the two without a conversion.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Enums.JTDengelemeGuncellenecekSaha? GuncellenecekSaha { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string YeniMusSipNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string EskiMusSipNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? YeniMusSipKont { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? EskiMusSipKont { get; set; }
 
 
 #endregion
    
     } 
}
 
 namespace IxsaVo.Rest.Client.Model.IxsaVo {
  
     /// <summary>
     /// IsemriSecimList is a single ProductionOrderItemListFromBOM object, not a collection. Its
     /// JSON member must therefore be an object; a JSON array in that position fails to
     /// deserialize.
     /// </summary>
     public class ProductionOrderFromBOM {
 
 #region Properties
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Meta Meta { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string IsEmriNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public bool? ReceteSakla { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? AltReceteNo { get; set; }
 
 
 		/// <summary>
 		/// UstIsEmriId and UstIsEmriNo are independent nullable members. Either, both or neither
 		/// may be sent.
 		/// </summary>
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? UstIsEmriId { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string UstIsEmriNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string RevNo { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public ProductionOrderItemListFromBOM IsemriSecimList { get; set; }
 
 
 #endregion
    
     } 
}
 
 namespace IxsaVo.Rest.Client.Model.IxsaVo {
  
     /// <summary>
     /// One selectable item with an Id, stock and structure codes, a date and a quantity. No
     /// property in this file holds a collection of this type.
     /// </summary>
     public class ProductionOrderItemFromBOM {
 
 #region Properties
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Meta Meta { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public bool? Secim { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string StokKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string StokAdi { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string YapKod { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string MamulKodu { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public string MamulYapKod { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public DateTime? Tarih { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public double? Miktar { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? Id { get; set; }
 
 
 #endregion
    
     } 
}
 
 namespace IxsaVo.Rest.Client.Model.IxsaVo {
  
     /// <summary>
     /// Holds only Meta and Count. Under Newtonsoft's default missing-member handling, any other
     /// JSON members are silently dropped on read and so do not survive a round trip through this
     /// type.
     /// </summary>
     public class ProductionOrderItemListFromBOM {
 
 #region Properties
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public Meta Meta { get; set; }
 
 
 		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
         public int? Count { get; set; }
 
 
 #endregion
    
     } 
}
