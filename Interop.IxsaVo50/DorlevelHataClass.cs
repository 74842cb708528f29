/*
 * Declares a COM class, hidden in the type library, with one hidden, restricted member; unlike its
 * neighbours it lacks FCanCreate.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// C# callers may omit SetKernel, and DefaultParameterValue then sends true.
    /// </summary>
    [ComImport, Guid("BF83371B-B845-444D-99E3-13175CB9E743"), TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public class DorlevelHataClass : IDorlevelHata, DorlevelHata
    {
        // Methods
        [DispId(0xc9), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HataVer([MarshalAs(UnmanagedType.I4), In] int Kod, [MarshalAs(UnmanagedType.BStr), In] string Hata, [MarshalAs(UnmanagedType.BStr), In] string Detay, [In, Optional, DefaultParameterValue(true)] bool SetKernel);
    }
}
