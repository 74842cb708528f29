/*
 * Wraps a batch of CheckAndPNotes records together with values sent alongside them. Evraklar holds
 * the list, OkunanCS holds a single record, and the remaining members are flags, numbers and enums
 * carried next to those records.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using IxsaVo.Rest.Client.Model;
using IxsaVo.Rest.Client.Model.Enums;
using System.Collections.Generic;
using System.Web;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class CheckAndPNotesMain 
    {
        /// <summary>
        /// Evraklar and CekSenEvrakKaydetmeTip have no JsonProperty attribute. When null, they
        /// follow the serializer's own null setting instead of always being left out like the
        /// members in the region below.
        /// </summary>
        public List<CheckAndPNotes> Evraklar { get; set; }

        public JTCekSenetEvrakKaydetmeTipi? CekSenEvrakKaydetmeTip { get; set; }

        #region Properties

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// Nothing here keeps EvrakAdedi equal to Evraklar.Count; each is set and written on its
        /// own.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? EvrakAdedi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public CheckAndPNotes OkunanCS { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTCekSenType? Tip { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? OtoNumaraGetir { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? CariMuhKayitYapilsin { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? ProgNo { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BordroNo { get; set; }

        /// <summary>
        /// kefilSayisi is written with this exact lower-case key, and reading matches it
        /// case-insensitively.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? kefilSayisi { get; set; }
        #endregion
    }
}
