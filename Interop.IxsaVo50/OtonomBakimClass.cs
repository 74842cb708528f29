/*
 * Wraps a creatable COM class whose members all forward to the native object, which holds any
 * state that links them. yeniFis, BelgeYukle, Kaydet and Sil each return a bool, SonFisNumarasi
 * returns a string, and GetOtonomBakimIslemi returns an interface pointer for an int index.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("07C25C3D-DB4F-45C0-9132-DD44B0BF2C2B"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class OtonomBakimClass : IOtonomBakim, OtonomBakim
    {
        // Methods
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool BelgeYukle([MarshalAs(UnmanagedType.BStr), In] string BelgeNo);
        /// <summary>
        /// The returned OtonomBakimIslemi is wrapped in a runtime-callable wrapper, and the native
        /// object stays alive while that wrapper is referenced.
        /// </summary>
        [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OtonomBakimIslemi GetOtonomBakimIslemi([MarshalAs(UnmanagedType.I4), In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd4)]
        public virtual extern bool Kaydet();
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Sil();
        /// <summary>
        /// TanimTipi is sent as a 32-bit integer, so the TBkmEmriMakTip values must match the
        /// native type library's numbering; MakineKaynakId is a plain int.
        /// </summary>
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool yeniFis([MarshalAs(UnmanagedType.I4), In] TBkmEmriMakTip TanimTipi, [In] int MakineKaynakId);
        /// <summary>
        /// The BSTR result is turned into a managed string, and the marshaler frees the native
        /// copy.
        /// </summary>
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SonFisNumarasi([MarshalAs(UnmanagedType.BStr), In] string Seri);
    }
}
