namespace IxsaVo.Rest.Core.Models
{
    /// <summary>
    /// A write queued in an open transaction: the business class ("Namespace.Class,Assembly") and
    /// method that do it, with the request's parameters.
    /// </summary>
    public class TransactionItem
    {
        public string ClassName { get; set; }
        public string FunctionName { get; set; }
        public TaskParams Param { get; set; }
        public string ReturnValue { get; set; }
    }
}
