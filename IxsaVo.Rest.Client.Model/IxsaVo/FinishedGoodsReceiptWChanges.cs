/*
 * A data contract built from header fields plus nested lists of FinishedGoodsReceiptWChangesLines,
 * ItemSlipLineSeries, ShrinkageDetail and ProductionResource objects, all mapped by
 * Newtonsoft.Json. Every property is nullable and ignored when null: an unset list is omitted
 * entirely, while an empty list is written as []. The class holds no logic and enforces no rule
 * between its fields.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class FinishedGoodsReceiptWChanges
    {
        /// <summary>
        /// Each Kalem entry carries its own KalemSeri and ShrinkageDetailList, which use the same
        /// element types as the lists at this level, so those types appear both here and on each
        /// line.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<FinishedGoodsReceiptWChangesLines> Kalem { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> Seri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisSeri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }
        /// <summary>
        /// Seri and MamulFireSeri share the ItemSlipLineSeries type but are separate JSON arrays
        /// under different keys.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> MamulFireSeri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        /// <summary>
        /// The UretSon_ keys are serialized exactly as spelled, including the lower-case y in
        /// UretSon_Maly2 next to UretSon_MalY1. Newtonsoft falls back to case-insensitive matching
        /// when reading, but it writes the exact spelling.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_FisNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? UretSon_Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_SipNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? UretSon_Depo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string UretSon_Mamul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_Miktar { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_MalY1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UretSon_Maly2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Sube_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? D_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek3 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string S_Yedek4 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? F_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? I_Yedek2 { get; set; }
        /// <summary>
        /// B_Yedek1 and B_Yedek2 are sbyte?, so only -128 to 127 fits. A JSON number outside that
        /// range fails to deserialize rather than being clamped.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? B_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? B_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string C_Yedek2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Proje_Kodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        /// <summary>
        /// Recete_Tarih, KayitTarihi and DuzeltmeTarihi are DateTime?. Their text format on the
        /// wire depends on the serializer's date settings, not on this class.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Recete_Tarih { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SetNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Oncelik { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string KayitYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? KayitTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DuzeltmeYapanKul { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? DuzeltmeTarihi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }
        /// <summary>
        /// Nullable enums such as Mamul_Olcu_Birimi, BelgeTipi and DepoOnceligi are omitted when
        /// null. A set value is written, even the enum's zero member.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? Mamul_Olcu_Birimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? StokDepoKullan { get; set; }
        /// <summary>
        /// BAKIYE_DEPO is also sbyte?, unlike the int? used for UretSon_Depo and FireDepo, so it
        /// has the same -128 to 127 limit.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public sbyte? BAKIYE_DEPO { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OTO_YMAM_STOK_KULLAN { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OTO_YMAM_GIRDI_CIKTI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeriSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBelgeTipi? BelgeTipi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoOnceligi? DepoOnceligi { get; set; }
        /// <summary>
        /// HataKodu and HataMesaji are ordinary nullable fields. Nothing in this class sets or
        /// checks them, so whether they are filled depends entirely on the JSON that was read.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HataKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HataMesaji { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SeriVarMi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AltRecNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AltRecKullan { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HatKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KayitlaraGecilsin { get; set; }
        /// <summary>
        /// KaynakListCount is a separate int? from the KaynakLists list at the end of the class,
        /// and nothing here keeps the two in step.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? KaynakListCount { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? FireDepo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MamulFireSeriSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ReceteGetir { get; set; }
        /// <summary>
        /// A null KaynakLists is left out, but an empty list is serialized as an empty array. To
        /// keep the key out of the output, set it to null rather than to a new list.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ProductionResource> KaynakLists { get; set; }
    }
}
