/*
 * Declares the policy-accrual interface IPoliceTahakkuk and its coclass-bound name PoliceTahakkuk,
 * with two offset-creating calls.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7B6075CB-8D23-5342-A599-771517237905"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPoliceTahakkuk
    {
        /// <summary>
        /// Returns the result as a NetStrList interface pointer.
        /// </summary>
        [DispId(0xd8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetStrList MahsupOlustur();
        /// <summary>
        /// Hidden in the type library and returns nothing; its DispId 0xd9 follows MahsupOlustur's
        /// 0xd8.
        /// </summary>
        [DispId(0xd9), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void MahsupOlustur2();
    }

    [ComImport, Guid("7B6075CB-8D23-5342-A599-771517237905"), CoClass(typeof(PoliceTahakkukClass))]
    public interface PoliceTahakkuk : IPoliceTahakkuk
    {
    }
}
