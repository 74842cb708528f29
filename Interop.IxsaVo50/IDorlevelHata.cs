/*
 * Declares the error-reporting interface IDorlevelHata and its coclass-bound name DorlevelHata.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("2E11A7ED-F1D0-554E-95EE-D985E68F020F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDorlevelHata
    {
        /// <summary>
        /// Hidden and restricted in the type library, so object browsers hide it and macro clients
        /// are barred from it. Omitting SetKernel passes true.
        /// </summary>
        [DispId(0xc9), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        void HataVer([MarshalAs(UnmanagedType.I4), In] int Kod, [MarshalAs(UnmanagedType.BStr), In] string Hata, [MarshalAs(UnmanagedType.BStr), In] string Detay, [In, Optional, DefaultParameterValue(true)] bool SetKernel);
    }

    /// <summary>
    /// The CoClass attribute ties the name to DorlevelHataClass, which the type library marks
    /// hidden and not creatable.
    /// </summary>
    [ComImport, Guid("2E11A7ED-F1D0-554E-95EE-D985E68F020F"), CoClass(typeof(DorlevelHataClass))]
    public interface DorlevelHata : IDorlevelHata
    {
    }
}
