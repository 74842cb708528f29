/*
 * Describes one row of MaintenanceOrder.MaintenanceProcedureList. It owns two child lists,
 * MaintenanceProcedureItem rows and MaintenanceProcedureEmployee rows, which Json.NET nests inside
 * this object's JSON. Every member is optional and dropped from the output when null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class MaintenanceProcedure
    {

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedureItem> MaintenanceProcedureItemList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<MaintenanceProcedureEmployee> MaintenanceProcedureEmployeeList { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIRANO { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IslemId { get; set; } 
        /// <summary>
        /// BaslangicTarihi and BitisTarihi are independent nullables, and this class does not check
        /// their order.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BaslangicTarihi { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? BitisTarihi { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBkmEmriIslemDurumu? BakimEmriIslemDurumu { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; } 
        /// <summary>
        /// These two counts are stored values and are not computed from the child lists above, so
        /// setting a list does not update them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BakimEmriIslemStoguCount { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? BakimEmriIslemPersoneliCount { get; set; } 
    }
}
