/*
 * A data contract for one entry in the Kalem list of FinishedGoodsReceiptWChanges, serialized by
 * Newtonsoft.Json with every property dropped while it is null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class FinishedGoodsReceiptWChangesLines
    {
        /// <summary>
        /// KalemSeri and ShrinkageDetailList nest the same element types as the parent's Seri and
        /// ShrinkageDetailList, but they hang off this single line instead of the header.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> KalemSeri { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ShrinkageDetail> ShrinkageDetailList { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        /// <summary>
        /// Index is a plain int? that no code here assigns. It stays null, and is omitted, unless
        /// the caller sets it or the JSON supplies it.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Index { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IncKeyNo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTGirisCikis? GC { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DepoKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTOlcuBr? OlcuBirimi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }
        /// <summary>
        /// Miktar and Miktar2 are double?, so fractional quantities pass through, subject to the
        /// usual binary floating-point rounding.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar2 { get; set; }
        /// <summary>
        /// Ekalan and EkAlan2 differ in casing and are written exactly that way. Reading tolerates
        /// case differences, but writing does not.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Ekalan { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EkAlan2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SeriVarMi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EksiBakiyeliBilesen { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BGTIP { get; set; }
    }
}
