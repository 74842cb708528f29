/*
 * JSON body for a voucher check; any member left null is not written.
 */
using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// The voucher that is checked.
    /// </summary>
    public class JournalCheckParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Seri_No { get; set; }

        /// <summary>
        /// Nullable, so it too can be omitted.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Dekont_No { get; set; }
    }
}
