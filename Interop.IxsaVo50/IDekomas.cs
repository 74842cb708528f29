/*
 * Declares the COM dispatch interfaces of a voucher. IDekomas holds the header and its lines, and
 * Dekont is one line. A voucher object comes from Kernel.yeniDekomas for a logged-in company.
 * Lines are added with KalemEkle or reached by index through Kalem, and Tamamla saves header and
 * lines together. Calls go late-bound through IDispatch by DispId, so the DispIds, not the member
 * order, must match the ERP's type library.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A voucher: its header and its lines (Dekont), saved together by Tamamla.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B30"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDekomas
    {
        /// <summary>
        /// Write-only. No getter is declared, so the current setting cannot be read back through
        /// this interface.
        /// </summary>
        bool TransactSupport { [DispId(0xc9)] set; }
        string Seri_No { [DispId(0xca)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xca)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        int Dekont_No { [DispId(0xcb)] get; [DispId(0xcb)] set; }
        int Sube_Kodu { [DispId(0xcc)] get; [DispId(0xcc)] set; }
        /// <summary>
        /// Read-only line count; no setter is declared.
        /// </summary>
        int KalemAdedi { [DispId(0xcd)] get; }
        /// <summary>
        /// Takes the series' next number for the voucher and returns it.
        /// </summary>
        [DispId(0xce)]
        int YeniNumaraAl([In, MarshalAs(UnmanagedType.BStr)] string Seri);
        /// <summary>
        /// Loads an existing voucher by the same series and number pair that Seri_No and Dekont_No
        /// hold.
        /// </summary>
        [DispId(0xcf)]
        void BelgeGetir([In, MarshalAs(UnmanagedType.BStr)] string Seri, [In] int DekontNo);
        [DispId(0xd0)]
        void TumKalemleriSil();
        /// <summary>
        /// The line type crosses as a 32-bit integer (I4). TDekontTip declares no members here, so
        /// a caller passes a number cast to it.
        /// </summary>
        [DispId(0xd1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dekont KalemEkle([In, MarshalAs(UnmanagedType.I4)] TDekontTip DekontTip);
        [DispId(0xd2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Dekont Kalem([In] int Index);
        /// <summary>
        /// Saves the header and every line in one call.
        /// </summary>
        [DispId(0xd3)]
        void Tamamla();
    }

    /// <summary>
    /// Shares IDekomas's GUID and adds nothing; it is the type yeniDekomas returns. It has no
    /// CoClass attribute, so it cannot be created with new.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B30")]
    public interface Dekomas : IDekomas
    {
    }

    /// <summary>
    /// One voucher line. Series, number, row number and type are read-only; Tarih, Kod, B_A, Tutar
    /// and Aciklama1 are set by the caller.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B31"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Dekont
    {
        TDekontTip DekontTip { [DispId(0xc9)] get; }
        string Seri_No { [DispId(0xca)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        int Dekont_No { [DispId(0xcb)] get; }
        int Sira_No { [DispId(0xcc)] get; }
        /// <summary>
        /// A COM DATE on the wire, marshalled to and from DateTime.
        /// </summary>
        DateTime Tarih { [DispId(0xcd)] get; [DispId(0xcd)] set; }
        string Kod { [DispId(0xce)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xce)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string B_A { [DispId(0xcf)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xcf)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A double, so the amount is held in binary floating point, not as a decimal.
        /// </summary>
        double Tutar { [DispId(0xd0)] get; [DispId(0xd0)] set; }
        string Aciklama1 { [DispId(0xd1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xd1)] [param: MarshalAs(UnmanagedType.BStr)] set; }
    }
}
