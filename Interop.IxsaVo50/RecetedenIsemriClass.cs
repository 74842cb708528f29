/*
 * Wraps a creatable COM class with two argument-free members. IsemriSecimListHazirla returns a
 * RecetedenIsemriSecimList interface pointer, and IsemriSecimListtenIsemirleriniOlustur returns
 * nothing.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("08A269FB-6024-44DB-B2C2-A4CF43FA42C6"), ComImport]
    public class RecetedenIsemriClass : IRecetedenIsemri, RecetedenIsemri
    {
        // Methods
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern RecetedenIsemriSecimList IsemriSecimListHazirla();
        /// <summary>
        /// Takes no list argument, so whatever it works on must already be inside the native
        /// object.
        /// </summary>
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsemriSecimListtenIsemirleriniOlustur();
    }
}
