using IxsaVo.Rest.Client.Model.IxsaVo;

namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// A voucher to save through the 64-bit helper service, with the session it works in.
    /// </summary>
    public class StatementsHeader64BitSavePutRequest : StatementsHeader
    {
        public string NetSessionInfoJson { get; set; }
    }
}
