namespace IxsaVo50
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A logged-in company; every record object is created for one.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B10"), TypeLibType((short) 0x1040), InterfaceType((short) 2)]
    public interface ISirket
    {
        /// <summary>
        /// The branch the company's records are written for.
        /// </summary>
        int IntSubeKodu { [DispId(0xc9)] get; [DispId(0xc9)] set; }
        /// <summary>
        /// Whether the logged-in user holds the right of the module.
        /// </summary>
        [DispId(0xca)]
        bool HakKontrol([In, MarshalAs(UnmanagedType.I4)] int ModulNo, [In, MarshalAs(UnmanagedType.I4)] int HakNo, [In, MarshalAs(UnmanagedType.I4)] TNXHakTipi HakTipi);
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B10")]
    public interface Sirket : ISirket
    {
    }
}
