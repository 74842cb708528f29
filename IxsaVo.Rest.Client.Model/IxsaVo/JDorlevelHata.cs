/*
 * Error record exchanged as JSON and held by JKernel in SonDorlevelHata; any member left null is
 * omitted when written.
 */
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.Enums;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// Dorlevel Hataları
    /// </summary>
    public class JDorlevelHata
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        /// <summary>
        /// Nullable, so a missing code stays distinct from a code of 0.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Kod { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Hata { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Detay { get; set; }
    }
}
