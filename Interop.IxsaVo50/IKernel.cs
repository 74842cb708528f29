/*
 * Declares the ERP's entry interface. yeniSirket logs in to a company and returns a Sirket. Each
 * yeni… factory takes that Sirket and returns an object bound to it, such as a voucher, stock
 * record, recordset or invoice batch, so a login must come before any of them. Version and the two
 * version enums report the ERP release, and the list members return SirketList objects. Every call
 * is dispatched by DispId through IDispatch.
 */
namespace IxsaVo50
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ERP's entry object. Its coclass, KernelClass, is not declared here: the program links the
    /// one that its host provides.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B01"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IKernel
    {
        string Version { [DispId(0xc9)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// TDorlevelAltSurum declares no members here, so the value arrives as a bare number in the
        /// enum.
        /// </summary>
        TDorlevelAltSurum DorlevelAltSurum { [DispId(0xca)] get; }
        TDorlevelAnaSurum DorlevelAnaSurum { [DispId(0xcb)] get; }
        /// <summary>
        /// Read-only; the list is returned as a COM interface pointer.
        /// </summary>
        SirketList SirketListesi { [DispId(0xcc)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Takes a company name and a user name, both sent as BSTR, and returns a SirketList.
        /// </summary>
        [DispId(0xcd)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SirketList KulYetkiliSube([In, MarshalAs(UnmanagedType.BStr)] string company, [In, MarshalAs(UnmanagedType.BStr)] string kullanici);
        /// <summary>
        /// Same return type as KulYetkiliSube, but takes an IDM user id instead of an ERP user
        /// name.
        /// </summary>
        [DispId(0xce)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SirketList IdmUserYetkiliSubeList([In, MarshalAs(UnmanagedType.BStr)] string sirketAdi, [In, MarshalAs(UnmanagedType.BStr)] string idmUserId);
        /// <summary>
        /// Logs in to a company; a wrong company, user or password raises the ERP's error.
        /// </summary>
        [DispId(0xcf)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Sirket yeniSirket([In, MarshalAs(UnmanagedType.I4)] TVTTipi VTTipi, [In, MarshalAs(UnmanagedType.BStr)] string SirketAdi, [In, MarshalAs(UnmanagedType.BStr)] string VTKulAdi, [In, MarshalAs(UnmanagedType.BStr)] string VTKulSifre, [In, MarshalAs(UnmanagedType.BStr)] string KulAdi, [In, MarshalAs(UnmanagedType.BStr)] string KulSifre, [In, MarshalAs(UnmanagedType.I4)] int SubeKodu);
        /// <summary>
        /// The Sirket passed in must come from yeniSirket; the stock object works in that company.
        /// </summary>
        [DispId(0xd0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Stok yeniStok([In, MarshalAs(UnmanagedType.Interface)] Sirket Sirket);
        [DispId(0xd1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        StokHareket yeniStokHareket([In, MarshalAs(UnmanagedType.Interface)] Sirket Sirket);
        /// <summary>
        /// Gives the voucher object of IDekomas for the given company.
        /// </summary>
        [DispId(0xd2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dekomas yeniDekomas([In, MarshalAs(UnmanagedType.Interface)] Sirket Sirket);
        /// <summary>
        /// Gives the recordset of INetRS: Ac runs SQL, then rows are walked with EOF and SonrakiK.
        /// </summary>
        [DispId(0xd3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetRS yeniNetRS([In, MarshalAs(UnmanagedType.Interface)] Sirket Sirket);
        /// <summary>
        /// The invoice type goes as a 32-bit integer; TFaturaTip declares no members here.
        /// </summary>
        [DispId(0xd4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TopluFatura yeniTopluFatura([In, MarshalAs(UnmanagedType.Interface)] Sirket Sirket, [In, MarshalAs(UnmanagedType.I4)] TFaturaTip FaturaTip);
        /// <summary>
        /// Gives the producer-receipt object of IMustahsil for the given company.
        /// </summary>
        [DispId(0xd5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Mustahsil yeniMustahsil([In, MarshalAs(UnmanagedType.Interface)] Sirket Sirket);
        [DispId(0xd6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WFTObject yeniWFTObject([In, MarshalAs(UnmanagedType.Interface)] Sirket Sirket);
        [DispId(0xd7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SerbestUSK yeniSerbestUSK([In, MarshalAs(UnmanagedType.Interface)] Sirket Sirket);
    }

    /// <summary>
    /// Kernel shares IKernel's GUID and has no CoClass attribute, so new Kernel() does not compile
    /// against this assembly.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B01")]
    public interface Kernel : IKernel
    {
    }
}
