/*
 * Reads a tree of companies and branches from the COM server through IDispatch. A SirketList gives
 * the company count and an index object; indexing that with a number returns a SirketInfo, whose
 * SubeSayisi and SubeInfo index give its branches the same way. Each index interface's getter uses
 * DispId 0, the dispatch default member, so the server sees Index as the argument of an indexed
 * property read.
 */
namespace IxsaVo50
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A list of companies with their branches. SirketInfo[i] and SubeInfo[j] are indexed properties
    /// in the type library; here they are properties of a small type with an indexer.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B02"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SirketList
    {
        int SirketSayisi { [DispId(0xc9)] get; }
        /// <summary>
        /// Returns the index object, not a company; SirketInfo[i] then gets company i.
        /// </summary>
        SirketInfoIndex SirketInfo { [DispId(0xca)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B03"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SirketInfoIndex
    {
        SirketInfo this[int Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B04"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SirketInfo
    {
        string SirketAdi { [DispId(0xc9)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        int SirketYili { [DispId(0xca)] get; }
        string DevirSirket { [DispId(0xcb)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        int DevirYili { [DispId(0xcc)] get; }
        /// <summary>
        /// Number of branches, which bounds the index used with SubeInfo.
        /// </summary>
        int SubeSayisi { [DispId(0xcd)] get; }
        SubeInfoIndex SubeInfo { [DispId(0xce)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B05"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SubeInfoIndex
    {
        SubeInfo this[int Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B06"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SubeInfo
    {
        int SubeKodu { [DispId(0xc9)] get; }
        string SubeIsmi { [DispId(0xca)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        int IsletmeKodu { [DispId(0xcb)] get; }
        string IsletmeIsmi { [DispId(0xcc)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Crosses as a VARIANT_BOOL, so the server's -1 reads as true and 0 as false.
        /// </summary>
        bool MerkezMi { [DispId(0xcd)] get; }
    }
}
