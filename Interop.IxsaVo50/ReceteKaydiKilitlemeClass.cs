/*
 * Wraps a creatable COM class that forwards every call to the native object. Kaydet returns a bool
 * and KayitGetir takes nothing. The SeciliKullanici members reach entries by string name or by int
 * index, and SeciliKullaniciGetir returns a BelgeKilitlemeSeciliKullanici interface pointer.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("0ACC4C4E-90A8-4A4F-8BB5-F7F3D191ED80"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class ReceteKaydiKilitlemeClass : IReceteKaydiKilitleme, ReceteKaydiKilitleme
    {
        // Methods
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Kaydet();
        /// <summary>
        /// Takes no arguments and returns nothing, so any data it uses is held by the native
        /// object.
        /// </summary>
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void KayitGetir();
        /// <summary>
        /// The result comes back as an interface pointer inside a runtime-callable wrapper.
        /// </summary>
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BelgeKilitlemeSeciliKullanici SeciliKullaniciGetir([MarshalAs(UnmanagedType.I4), In] int Index);
        /// <summary>
        /// Sends the name as a BSTR and returns a plain 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xce)]
        public virtual extern int SeciliKullaniciEkle([In, MarshalAs(UnmanagedType.BStr)] string KullaniciAdi);
        /// <summary>
        /// SeciliKullaniciSil and SeciliKullaniciSilByIndex use the same two argument forms as the
        /// other members, a BSTR name or an I4 index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd0)]
        public virtual extern void SeciliKullaniciSil([MarshalAs(UnmanagedType.BStr), In] string KullaniciAdi);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd1)]
        public virtual extern void SeciliKullaniciSilByIndex([MarshalAs(UnmanagedType.I4), In] int Index);
    }
}
