/*
 * A flat set of nullable values sent as one JSON object. Every member is omitted when unset, so
 * the receiver sees only what the caller chose to fill in.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using IxsaVo.Rest.Client.Model.Enums;
using IxsaVo.Rest.Client.Model.IxsaVo;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    public class Company
    {
        #region Properties

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// bool? gives three states. True and false are both written, while null drops the key, so
        /// false cannot stand for "not given".
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Log { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IntSubeKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? IntIsletmeKodu { get; set; }

        /// <summary>
        ///Getireceğiniz şirketin yılı
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? SirketYili { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? YTLSirket { get; set; }

        /// <summary>
        /// A plain string that is serialized like every other member whenever it is not null.
        /// Nothing in this class formats or checks its content.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string DBConnectionParams { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? AdminDorlevelKullanici { get; set; }

        /// <summary>
        /// Declared as int?, so a JSON value outside the Int32 range fails to deserialize rather
        /// than wrapping.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? DBSessionId { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ModulIslemTipi { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? NetPos { get; set; }
        #endregion
    }
}
