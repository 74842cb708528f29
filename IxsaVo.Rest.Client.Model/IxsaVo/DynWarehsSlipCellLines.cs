/*
 * Lowest level of a three-level JSON tree. DynamicWarehsSlips holds DynWarehsSlipLines in
 * Harekets, and each of those holds these objects in HucreHareketKalems. Each of these in turn
 * carries ItemSlipLineSeries entries in SeriList.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using IxsaVo.Rest.Client.Model;
using IxsaVo.Rest.Client.Model.Enums;
using System;
using System.Collections.Generic;
using System.Web;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class DynWarehsSlipCellLines 
    {
        #region Properties)

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; }

        /// <summary>
        /// Null when the key is absent on input, not an empty list, and left out of written JSON
        /// while null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ItemSlipLineSeries> SeriList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string HucreKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DepoFisNumarasi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? Tarih { get; set; }

        /// <summary>
        /// NetMiktar and BrutMiktar are separate values; nothing here derives one from the other.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? NetMiktar { get; set; }

        /// <summary>
        /// This HareketTipi is a JTDepoHareketTipi, a different enum from the JTDepoIslemTipi used
        /// by DynamicWarehsSlips.HareketTipi despite the shared property name.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoHareketTipi? HareketTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? BrutMiktar { get; set; }
        #endregion
    }
}
