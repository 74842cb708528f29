/*
 * Wraps a creatable COM class whose one member, PosIsle, sends the bool SonAktarim to the native
 * object and returns nothing.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1322D1A3-2B65-45DC-9E7B-9CF851F6229E"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class PosAnaClass : IPosAna, PosAna
    {
        // Methods
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PosIsle([In] bool SonAktarim);
    }
}
