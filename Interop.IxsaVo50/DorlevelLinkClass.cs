/*
 * Declares a creatable COM class whose one member, ParamEkle, sends a string to the native object
 * as a BSTR; instances can be passed to DorlevelBildirimClass.DorlevelLinkEkle.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1654DFC1-5F82-42AF-8DFA-B0E4666D4014"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class DorlevelLinkClass : IDorlevelLink, DorlevelLink
    {
        // Methods
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ParamEkle([MarshalAs(UnmanagedType.BStr), In] string Value);
    }
}
