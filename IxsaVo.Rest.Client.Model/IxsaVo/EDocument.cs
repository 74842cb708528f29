/*
 * A plain data contract that Newtonsoft.Json maps to and from a JSON object, with no logic of its
 * own. Every property is nullable and is skipped when null, so a caller sets only the fields it
 * wants sent and the rest are left out of the payload.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class EDocument
    {
        /// <summary>
        /// No PropertyName is given anywhere in this class, so each JSON key is the property name
        /// exactly as spelled here, and renaming a property changes the wire format.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string BelgeNo { get; set; }
        /// <summary>
        /// This is a nullable enum: null leaves the key out, but any member that is set is written,
        /// including the enum's zero value.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTEBelgeTip? Tip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DizaynNo { get; set; }
        /// <summary>
        /// The bool? flags from here on have three states: null omits the key, while false is still
        /// serialized, so setting false is not the same as leaving the property unset.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? GonderimSekliEPosta { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? InternetSatisTip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? ProformaBelge { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SubelerDahil { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? TeslimCaridenOlustur { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? DizaynKontrol { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? DovizliOlustur { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? DorlevelServiseGonder { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Ihracat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SiparisBilgiBas { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? SatirIskDikkateAlma { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? BedelsizIhracat { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FiyatBilgileriBasilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public JTEBelgeKaynakTipi? KaynakTip { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? KalemlerKumuleEdilsin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? EBelgeAPI { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? IptalKontrol { get; set; }
    }
}
