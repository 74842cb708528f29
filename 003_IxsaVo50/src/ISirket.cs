namespace IxsaVo50
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A logged-in company; every record object is created for one.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B10"), TypeLibType((short) 0x1040), InterfaceType((short) 2)]
    public interface ISirket
    {
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B10")]
    public interface Sirket : ISirket
    {
    }
}
