/*
 * One row of MaintenanceProcedure.MaintenanceProcedureItemList, serialized by Json.NET with every
 * null member left out.
 */
using System;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class MaintenanceProcedureItem
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIRANO { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string StokKodu { get; set; } 
        /// <summary>
        /// This is a nullable enum: when it is null the key is omitted instead of falling back to
        /// the enum's zero value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriIslemStoguHareketTipi? HareketTipi { get; set; } 
        /// <summary>
        /// Miktar and BirimFiyat are stored separately, and this class computes no product of the
        /// two.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? Miktar { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? BirimFiyat { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; } 
    }
}
