namespace IxsaVo.Rest.Client.Model.Custom
{
    /// <summary>
    /// A voucher to delete through the 64-bit helper service, with the session it works in.
    /// </summary>
    public class StatementsHeader64BitDeleteRequest
    {
        public string NetSessionInfoJson { get; set; }
        public string Seri_No { get; set; }
        public int Dekont_No { get; set; }
    }
}
