/*
 * One row of MaintenanceProcedure.MaintenanceProcedureEmployeeList; every member is optional and
 * left out of the JSON when null.
 */
using System;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class MaintenanceProcedureEmployee
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string SIRANO { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? PersonelId { get; set; } 
        /// <summary>
        /// Double? is the same type as double?. Null omits the key, while 0 is still written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Double? SaatlikBirimUcret { get; set; } 
    }
}
