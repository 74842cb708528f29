using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// The month whose vouchers are transferred.
    /// </summary>
    public class MontlyVoucherTransferParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yil { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Ay { get; set; }
    }
}
