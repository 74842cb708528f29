/*
 * Middle level of the tree: one entry in DynamicWarehsSlips.Harekets, carrying its own list of
 * DynWarehsSlipCellLines in HucreHareketKalems.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using IxsaVo.Rest.Client.Model;
using IxsaVo.Rest.Client.Model.Enums;
using System.Collections.Generic;
using System.Web;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class DynWarehsSlipLines 
    {
        #region Properties)

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string YapKod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokAdi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        /// <summary>
        /// Miktar and Yerlestirilen are independent doubles, and no relation between them is
        /// enforced here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Yerlestirilen { get; set; }

        /// <summary>
        /// GirisDepoKodu and CikisDepoKodu are both int?, so either can be sent alone or both left
        /// out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? GirisDepoKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? CikisDepoKodu { get; set; }

        /// <summary>
        /// HucreHareketAdedi is a separate count, not taken from HucreHareketKalems.Count, so the
        /// producer must keep the two consistent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HucreHareketAdedi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<DynWarehsSlipCellLines> HucreHareketKalems { get; set; }
        #endregion
    }
}
