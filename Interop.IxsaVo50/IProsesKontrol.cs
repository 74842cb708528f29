/*
 * Declares the IProsesKontrol dispatch interface, whose calls return ProsesKontrolOlcum objects by
 * index or by code, and an alias that makes new ProsesKontrol() create a ProsesKontrolClass.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("B4ADBE4E-85FF-5CBC-8463-9FB8D1F678B3"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IProsesKontrol
    {
        [DispId(210)]
        void BelgeGetir([MarshalAs(UnmanagedType.BStr), In] string KontrolNo);
        [DispId(0xd4)]
        void BelgeKaydet();
        [DispId(0xd3)]
        void BelgeSil();
        /// <summary>
        /// Nothing checks the range on this side: Index goes to the server as a plain 32-bit
        /// integer.
        /// </summary>
        [DispId(0xd6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProsesKontrolOlcum OlcumGetir([MarshalAs(UnmanagedType.I4), In] int Index);
        [DispId(0xd5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ProsesKontrolOlcum OlcumYeni([In, MarshalAs(UnmanagedType.BStr)] string OlcumKodu);
        [DispId(0xd7)]
        void OlcumSil([In, MarshalAs(UnmanagedType.I4)] int Index);
        /// <summary>
        /// The returned BSTR is turned into a .NET string.
        /// </summary>
        [DispId(0xd1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string YeniKontrolNoUret();
    }

    [ComImport, Guid("B4ADBE4E-85FF-5CBC-8463-9FB8D1F678B3"), CoClass(typeof(ProsesKontrolClass))]
    public interface ProsesKontrol : IProsesKontrol
    {
    }
}
