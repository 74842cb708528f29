/*
 * Wraps a creatable COM class. YeniKontrolNoUret returns a string, BelgeGetir takes one, and
 * BelgeKaydet and BelgeSil take nothing. OlcumYeni takes a string and OlcumGetir an int, and both
 * return a ProsesKontrolOlcum interface, while OlcumSil takes an int. Every member forwards to the
 * native object, which holds the state.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("C1D1BFF9-EBA3-4D93-BFB1-38CBB1B575CC")]
    public class ProsesKontrolClass : IProsesKontrol, ProsesKontrol
    {
        // Methods
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BelgeGetir([MarshalAs(UnmanagedType.BStr), In] string KontrolNo);
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BelgeKaydet();
        /// <summary>
        /// Its DispId 0xd3 follows BelgeGetir's decimal 210, which is 0xd2.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd3)]
        public virtual extern void BelgeSil();
        /// <summary>
        /// The returned object is wrapped in a runtime-callable wrapper and stays alive while that
        /// wrapper is referenced.
        /// </summary>
        [DispId(0xd6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProsesKontrolOlcum OlcumGetir([MarshalAs(UnmanagedType.I4), In] int Index);
        /// <summary>
        /// Unlike OlcumGetir and OlcumSil, which take an I4 index, this method takes a string code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ProsesKontrolOlcum OlcumYeni([In, MarshalAs(UnmanagedType.BStr)] string OlcumKodu);
        [DispId(0xd7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OlcumSil([In, MarshalAs(UnmanagedType.I4)] int Index);
        /// <summary>
        /// The BSTR result is converted into a managed string, and the marshaler frees the native
        /// copy.
        /// </summary>
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string YeniKontrolNoUret();
    }
}
