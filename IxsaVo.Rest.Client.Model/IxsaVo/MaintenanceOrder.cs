/*
 * Models one order record as a Json.NET data object. The order owns a list of MaintenanceProcedure
 * rows, and each of those owns item and employee rows, so the whole tree serializes as one nested
 * JSON document. Every member is nullable and marked NullValueHandling.Ignore, so null means the
 * key is left out rather than written as null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class MaintenanceOrder
    {
        /// <summary>
        /// A null list is omitted, while an empty list is written as []. The list has no
        /// initializer, so a caller must create it before adding rows.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedure> MaintenanceProcedureList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BakimEmriNo { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriMakTip? MakTip { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? MakineKaynakId { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BakimId { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonelId { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriDurumu? BakimEmriDurumu { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? EmirTalepTarihi { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BakimBaslangicTarihi { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BakimBitisTarihi { get; set; } 
        /// <summary>
        /// A nullable bool keeps three states: null omits the key, false writes "Duruslu": false,
        /// and true writes true.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Duruslu { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ARIZAKODU { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriKategorisi? BakimEmriKategorisi { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DurumId { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string EmirAciklama { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BakimAciklama { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriRefTip? BakimEmriRefTip { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? RefId { get; set; } 
        /// <summary>
        /// This class does not derive the count from MaintenanceProcedureList; the caller sets each
        /// of them separately.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BakimEmriIslemiCount { get; set; } 
    }
}
