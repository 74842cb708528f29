/*
 * Top of the tree: one object with header fields and a Harekets list of DynWarehsSlipLines, each
 * omitted from JSON when null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using IxsaVo.Rest.Client.Model;
using IxsaVo.Rest.Client.Model.Enums;
using System.Collections.Generic;
using System.Web;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class DynamicWarehsSlips 
    {
        #region Properties)

        /// <summary>
        /// BelgeTipi and HareketTipi are nullable enums with no converter attached here, so how
        /// their values appear on the wire depends on the enum types or the serializer settings.
        /// Null omits them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoBelgeTipi? BelgeTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNumarasi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTDepoIslemTipi? HareketTipi { get; set; }

        /// <summary>
        /// HareketAdedi is set independently of Harekets and is not computed from its Count.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HareketAdedi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<DynWarehsSlipLines> Harekets { get; set; }
        #endregion
    }
}
