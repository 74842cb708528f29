/*
 * Declares the dispatch interfaces that the coclasses' methods take or return, so COM objects from
 * the server can be held as typed references. Members are bound by DispId through IDispatch, and
 * an empty interface has no member to call.
 */
namespace IxsaVo50
{
    using System.Runtime.InteropServices;

    // Types that the coclasses take or return; only NetStrList's members are called.
    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C01"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OtonomBakimIslemi { }

    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C02"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OzHesCaHarItem { }

    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C03"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OzelHesapItem { }

    /// <summary>
    /// A list of strings.
    /// </summary>
    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C04"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface NetStrList
    {
        /// <summary>
        /// Read through IDispatch with DispId 0xc9; pair it with Strings to walk the list.
        /// </summary>
        int Count { [DispId(0xc9)] get; }
        /// <summary>
        /// Index crosses as a 32-bit integer; the result comes back as a BSTR and is turned into a
        /// .NET string.
        /// </summary>
        [DispId(0xca)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Strings([In] int Index);
    }

    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C05"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ProsesKontrolOlcum { }

    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C06"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface BelgeKilitlemeSeciliKullanici { }

    [ComImport, Guid("2B6C2C9E-5D1B-4E53-9A7A-0E0D6B1F4C07"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface RecetedenIsemriSecimList { }
}
