/*
 * Wraps a creatable COM class whose members only forward calls to the native object through the
 * runtime-callable wrapper, so no state is kept on the managed side. AliciEkle, DosyaEkle and
 * DorlevelLinkEkle take inputs, and Gonder takes none and returns a bool.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("522CDC0E-4067-485B-A012-8F24F2405313"), ClassInterface(ClassInterfaceType.None)]
    public class DorlevelBildirimClass : IDorlevelBildirim, DorlevelBildirim
    {
        // Methods
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AliciEkle([MarshalAs(UnmanagedType.BStr), In] string AliciAdi);
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DosyaEkle([MarshalAs(UnmanagedType.BStr), In] string DosyaAdi);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool Gonder();
        /// <summary>
        /// Takes a DorlevelLink interface pointer, so a DorlevelLinkClass instance can be passed
        /// straight in.
        /// </summary>
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DorlevelLinkEkle([MarshalAs(UnmanagedType.Interface), In] DorlevelLink Link);
    }
}
