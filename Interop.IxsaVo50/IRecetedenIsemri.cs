/*
 * Declares a dispatch interface in which IsemriSecimListHazirla returns a
 * RecetedenIsemriSecimList, and IsemriSecimListtenIsemirleriniOlustur takes no arguments, so
 * whatever it works on must already be held by the server object.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("786BAE3E-1C9A-503A-B32B-14C364FB8C0D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IRecetedenIsemri
    {
        [DispId(0xcf)]
        [return: MarshalAs(UnmanagedType.Interface)]
        RecetedenIsemriSecimList IsemriSecimListHazirla();
        [DispId(0xd0)]
        void IsemriSecimListtenIsemirleriniOlustur();
    }

    [ComImport, Guid("786BAE3E-1C9A-503A-B32B-14C364FB8C0D"), CoClass(typeof(RecetedenIsemriClass))]
    public interface RecetedenIsemri : IRecetedenIsemri
    {
    }
}
