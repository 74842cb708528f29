namespace IxsaVo.Rest.Core.Models.OAuth
{
    /// <summary>
    /// The database type of a company; the values are the ERP's.
    /// </summary>
    public enum JNVTTipi
    {
        MSSQL = 0,
        Oracle = 1
    }
}
