/*
 * Declares the link interface IDorlevelLink and the name DorlevelLink, which new can create
 * through DorlevelLinkClass.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("11DF4F58-E822-50A6-A36C-4D344BF03C95"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDorlevelLink
    {
        /// <summary>
        /// Adds one value per call; the interface has no member to read or remove values.
        /// </summary>
        [DispId(0xcb)]
        void ParamEkle([MarshalAs(UnmanagedType.BStr), In] string Value);
    }

    [ComImport, Guid("11DF4F58-E822-50A6-A36C-4D344BF03C95"), CoClass(typeof(DorlevelLinkClass))]
    public interface DorlevelLink : IDorlevelLink
    {
    }
}
