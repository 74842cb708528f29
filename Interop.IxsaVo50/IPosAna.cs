/*
 * Declares a one-method dispatch interface and an alias that lets new PosAna() create a
 * PosAnaClass.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A4BBD39B-A800-5FB6-896E-41C75A059FC7"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPosAna
    {
        /// <summary>
        /// SonAktarim crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(0xc9)]
        void PosIsle([In] bool SonAktarim);
    }

    [ComImport, Guid("A4BBD39B-A800-5FB6-896E-41C75A059FC7"), CoClass(typeof(PosAnaClass))]
    public interface PosAna : IPosAna
    {
    }
}
