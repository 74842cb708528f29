namespace IxsaVo50
{
    using System.Runtime.InteropServices;

    // Types that the coclasses take or return; only NetStrList's members are called.
    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C01"), InterfaceType((short) 2)]
    public interface OtonomBakimIslemi { }

    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C02"), InterfaceType((short) 2)]
    public interface OzHesCaHarItem { }

    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C03"), InterfaceType((short) 2)]
    public interface OzelHesapItem { }

    /// <summary>
    /// A list of strings.
    /// </summary>
    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C04"), InterfaceType((short) 2)]
    public interface NetStrList
    {
        int Count { [DispId(0xc9)] get; }
        [DispId(0xca)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Strings([In] int Index);
    }

    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C05"), InterfaceType((short) 2)]
    public interface ProsesKontrolOlcum { }

    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C06"), InterfaceType((short) 2)]
    public interface BelgeKilitlemeSeciliKullanici { }

    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C07"), InterfaceType((short) 2)]
    public interface RecetedenIsemriSecimList { }
}
