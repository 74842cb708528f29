/*
 * Extends DocumentLocking with its own nullable fields, each of which is skipped in the JSON when
 * null. Json.NET also writes the public properties inherited from DocumentLocking, each according
 * to that member's own attributes. The two enum fields and the count follow the same rule: null is
 * omitted, and any set value is sent.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;
using System.Web;
using System.Net.Http;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    #region ProductionOrderLocking
    public class ProductionOrderLocking : DocumentLocking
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

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string IsEmriNo { get; set; }
    }
    #endregion
}
