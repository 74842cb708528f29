/*
 * Declares the maintenance-voucher interface IOtonomBakim and its coclass-bound name OtonomBakim.
 * Documents are loaded by number, saved and deleted through bool-returning calls.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("836D34CC-627A-5247-92FD-6601970217AD"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOtonomBakim
    {
        /// <summary>
        /// Returns whether loading succeeded as a bool.
        /// </summary>
        [DispId(0xcf)]
        bool BelgeYukle([MarshalAs(UnmanagedType.BStr), In] string BelgeNo);
        /// <summary>
        /// Index crosses as a 32-bit integer; the result is a COM interface pointer.
        /// </summary>
        [DispId(0xd3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OtonomBakimIslemi GetOtonomBakimIslemi([MarshalAs(UnmanagedType.I4), In] int Index);
        [DispId(0xd4)]
        bool Kaydet();
        [DispId(0xd5)]
        bool Sil();
        /// <summary>
        /// TanimTipi goes as I4; TBkmEmriMakTip declares no members here, so a number cast to it is
        /// passed.
        /// </summary>
        [DispId(0xd0)]
        bool yeniFis([MarshalAs(UnmanagedType.I4), In] TBkmEmriMakTip TanimTipi, [In] int MakineKaynakId);
        [DispId(0xd1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SonFisNumarasi([MarshalAs(UnmanagedType.BStr), In] string Seri);
    }

    /// <summary>
    /// Lets C# write new OtonomBakim(), which activates OtonomBakimClass.
    /// </summary>
    [ComImport, Guid("836D34CC-627A-5247-92FD-6601970217AD"), CoClass(typeof(OtonomBakimClass))]
    public interface OtonomBakim : IOtonomBakim
    {
    }
}
