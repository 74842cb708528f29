/*
 * Declares the dual notification interface and the coclass-bound name DorlevelBildirim.
 * Recipients, files and DorlevelLink objects are added to it, and Gonder returns a bool result.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("63B84D97-8788-51E5-B4E4-04C5E12900C6"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDorlevelBildirim
    {
        [DispId(0xcc)]
        void AliciEkle([MarshalAs(UnmanagedType.BStr), In] string AliciAdi);
        [DispId(0xcd)]
        void DosyaEkle([MarshalAs(UnmanagedType.BStr), In] string DosyaAdi);
        /// <summary>
        /// Returns a bool converted from VARIANT_BOOL.
        /// </summary>
        [DispId(0xcb)]
        bool Gonder();
        /// <summary>
        /// The link passes as a COM interface pointer, so a DorlevelLink made with new can be
        /// handed in directly.
        /// </summary>
        [DispId(0xce)]
        void DorlevelLinkEkle([MarshalAs(UnmanagedType.Interface), In] DorlevelLink Link);
    }

    /// <summary>
    /// The CoClass attribute lets C# write new DorlevelBildirim(), which activates
    /// DorlevelBildirimClass.
    /// </summary>
    [ComImport, Guid("63B84D97-8788-51E5-B4E4-04C5E12900C6"), CoClass(typeof(DorlevelBildirimClass))]
    public interface DorlevelBildirim : IDorlevelBildirim
    {
    }
}
