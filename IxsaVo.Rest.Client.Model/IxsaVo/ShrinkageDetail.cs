/*
 * Holds one shrinkage entry as a small Json.NET object with a string code, a double? quantity and
 * a text field, each dropped from the JSON when null. A Miktar of 0 is still written.
 */
using Newtonsoft.Json;
using System.Net.Http;

namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    #region ShrinkageDetail
    public class ShrinkageDetail
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Meta Meta { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FireKodu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Miktar { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string FireAck { get; set; }
    }
    #endregion
}
