/*
 * A property bag derived from DocumentLocking and serialized with Newtonsoft.Json. The base type's
 * public members are written together with the ones declared here.
 */
using IxsaVo.Rest.Client.Model.Enums;
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class ItemSlipsLocking : DocumentLocking
    {

        /// <summary>
        /// BelgeTipi has no NullValueHandling attribute and is a non-nullable enum, so it is always
        /// written. If it is never assigned, it carries the enum value 0.
        /// </summary>
        public JTFaturaTip BelgeTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Unlike BelgeTipi, these nullable enums and the nullable int are omitted when unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBelgeKilitDurumTipi? KilitDurumu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKilitlenecekIslemTipi? KilitlenecekIslem { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeciliKullaniciSayisi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisNumarasi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CariKodu { get; set; }
    }
}
