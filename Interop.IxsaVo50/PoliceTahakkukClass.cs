/*
 * Runtime-implemented COM wrapper: each extern call goes to the server object by its DispId, and
 * MahsupOlustur's result arrives as a NetStrList interface read through Count and Strings.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with FCanCreate lets new PoliceTahakkukClass() create the server object registered
    /// under this Guid.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("AE66216C-8E1E-4CD8-988E-532D4BBC05D8"), ComImport]
    public class PoliceTahakkukClass : IPoliceTahakkuk, PoliceTahakkuk
    {
        // Methods
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern NetStrList MahsupOlustur();
        /// <summary>
        /// This is hidden in the type library. Unlike MahsupOlustur, it returns no NetStrList.
        /// </summary>
        [DispId(0xd9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void MahsupOlustur2();
    }
}
