namespace IxsaVo.Rest.Client.Model.IxsaVo
{
    /// <summary>
    /// Base of the document-locking models; each of them declares its own members.
    /// </summary>
    public class DocumentLocking
    {
    }
}
