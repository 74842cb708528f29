/*
 * Extends DocumentLocking with a lock state, the operation to lock, a user count, a description,
 * and month, year and slip number fields. All of these are nullable and skipped in JSON when null.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class GLSlipsLocking : DocumentLocking
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTBelgeKilitDurumTipi? KilitDurumu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTKilitlenecekIslemTipi? KilitlenecekIslem { get; set; }
        /// <summary>
        /// This is only a number; the class holds no user list for it to match.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SeciliKullaniciSayisi { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Aciklama { get; set; }
        /// <summary>
        /// AyKodu and YilKodu are plain ints with no range check here.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? AyKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? YilKodu { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FisNumarasi { get; set; }
    }
}
