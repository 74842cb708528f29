namespace Dorlevel.EFatura.DataObjects.Repository
{
    /// <summary>
    /// The ADO.NET provider the repositories use, by its invariant name.
    /// </summary>
    public enum ProviderType
    {
        SystemDataSqlClient,
        SystemDataOracleClient,
        OracleDataAccessClient
    }
}
