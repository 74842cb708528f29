/*
 * Adds order-specific fields to DocumentLocking for a JSON body; every member declared here is
 * nullable and omitted from the JSON when null.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class MaintenanceOrderLocking : DocumentLocking
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBelgeKilitDurumTipi? KilitDurumu { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKilitlenecekIslemTipi? KilitlenecekIslem { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeciliKullaniciSayisi { get; set; } 
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; } 
        /// <summary>
        /// BakimEmriNo is a plain string with the same name as the MaintenanceOrder property; this
        /// class holds no reference to that object.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BakimEmriNo { get; set; } 
    }
}
