using Newtonsoft.Json;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// The year whose account balances are carried over.
    /// </summary>
    public class AccountTransferParam
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? Yil { get; set; }
    }
}
