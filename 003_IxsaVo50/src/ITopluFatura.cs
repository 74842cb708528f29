namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Turns the open delivery notes that the options select into invoices.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B50"), TypeLibType((short) 0x1040), InterfaceType((short) 2)]
    public interface ITopluFatura
    {
        string AltCariKodu { [DispId(0xc9)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xc9)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string UstCariKodu { [DispId(0xca)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xca)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        DateTime AltIrsaliyeTarihi { [DispId(0xcb)] get; [DispId(0xcb)] set; }
        DateTime UstIrsaliyeTarihi { [DispId(0xcc)] get; [DispId(0xcc)] set; }
        string AltIrsaliyeNumarasi { [DispId(0xcd)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xcd)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string UstIrsaliyeNumarasi { [DispId(0xce)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xce)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        DateTime FaturaTarihi { [DispId(0xcf)] get; [DispId(0xcf)] set; }
        bool IrsaliyelerBirlessin { [DispId(0xd0)] get; [DispId(0xd0)] set; }
        string Aciklama { [DispId(0xd1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xd1)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        NetStrList Faturalasanlar { [DispId(0xd2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0xd3)]
        void IrsaliyeleriFaturalastir();
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B50")]
    public interface TopluFatura : ITopluFatura
    {
    }
}
