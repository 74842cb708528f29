/*
 * Declares the IStok dispatch interface and its two part interfaces. A Stok returns its
 * StokTemelBilgi and StokEkBilgi through methods, and its record calls use the same DispIds, 0x12d
 * to 0x130, as IProje.
 */
namespace IxsaVo50
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A stock item: its primary part (TemelBilgi) and supplementary part (EkBilgi), read and written
    /// as one record.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B20"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStok
    {
        /// <summary>
        /// Write-only: there is no getter, so the current setting cannot be read back through this
        /// interface.
        /// </summary>
        bool TransactSupport { [DispId(0xc9)] set; }
        /// <summary>
        /// Read-only, and the Sirket is returned as a COM interface pointer.
        /// </summary>
        Sirket Sirket { [DispId(0xca)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// This is a method, not a property, so each part is fetched with a call such as
        /// TemelBilgi().
        /// </summary>
        [DispId(0xcb)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StokTemelBilgi TemelBilgi();
        [DispId(0xcc)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StokEkBilgi EkBilgi();
        [DispId(0x12d)]
        void kayitYeni();
        [DispId(0x12e)]
        void kayitDuzelt();
        [DispId(0x12f)]
        void kayitSil();
        [DispId(0x130)]
        bool kayitOku([MarshalAs(UnmanagedType.I4), In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string Kisit);
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B20")]
    public interface Stok : IStok
    {
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B21"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface StokTemelBilgi
    {
        string Stok_Kodu { [DispId(0xc9)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xc9)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        int Sube_Kodu { [DispId(0xca)] get; [DispId(0xca)] set; }
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B22"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface StokEkBilgi
    {
        /// <summary>
        /// Both part interfaces use DispId 0xc9 for Stok_Kodu. DispIds are scoped to each dispatch
        /// interface, so the two do not clash.
        /// </summary>
        string Stok_Kodu { [DispId(0xc9)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xc9)] [param: MarshalAs(UnmanagedType.BStr)] set; }
    }
}
