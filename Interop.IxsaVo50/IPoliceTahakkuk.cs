namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7B6075CB-8D23-5342-A599-771517237905"), TypeLibType((short) 0x1040), InterfaceType((short) 2)]
    public interface IPoliceTahakkuk
    {
        [DispId(0xd8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetStrList MahsupOlustur();
        [DispId(0xd9), TypeLibFunc((short) 0x40)]
        void MahsupOlustur2();
    }

    [ComImport, Guid("7B6075CB-8D23-5342-A599-771517237905"), CoClass(typeof(PoliceTahakkukClass))]
    public interface PoliceTahakkuk : IPoliceTahakkuk
    {
    }
}
