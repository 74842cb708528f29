/*
 * Represents a slip header whose lines sit in the Details list. The constructor creates an empty
 * list so that lines can be added right away. The header fields ignore nulls, but Details has no
 * such attribute.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class GLSlips
    {
        /// <summary>
        /// Without JsonProperty, null handling here follows the serializer settings. Under the
        /// default object-creation handling, deserializing adds the JSON lines into the list the
        /// constructor made, and a JSON null can replace that list.
        /// </summary>
        public List<GLSlipLines> Details { get; set; }

        public GLSlips()
        {
            Details = new List<GLSlipLines>();
        }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int?AyKodu { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int?GunKodu { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Fisno { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK1 { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ACIK2 { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?Tarih { get; set; }

        /// <summary>
        /// A nullable enum, left null when the payload carries none.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Enums.JTFisType?FisTip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime?EntegreTarihi { get; set; }
        
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int?YilKodu { get; set; }
    }
}
