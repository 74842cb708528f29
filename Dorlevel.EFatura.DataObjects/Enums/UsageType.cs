namespace Dorlevel.EFatura.DataObjects.Enums
{
    /// <summary>
    /// What a signing definition is used for. Hepsi (all) is stored as 0, the column's default;
    /// None marks a definition with no previous type and is never stored.
    /// </summary>
    public enum UsageType
    {
        None = -1,
        Hepsi = 0,
        EDefter = 1,
        Efatura = 2
    }
}
