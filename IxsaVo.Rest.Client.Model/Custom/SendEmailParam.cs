/*
 * JSON body for sending one e-mail as three strings; any member left null is not written, so it is
 * absent from the JSON.
 */
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// An e-mail: its recipients, subject and text.
    /// </summary>
    public class SendEmailParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Alici { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Konu { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Icerik { get; set; }
    }
}
