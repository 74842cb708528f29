namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A work-flow task sent by the logged-in user to another ERP user.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B70"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWFTObject
    {
        bool TransactSupport { [DispId(0xc9)] set; }
        int Id { [DispId(0xca)] get; }
        string Konu { [DispId(0xcb)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xcb)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string Aciklama { [DispId(0xcc)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xcc)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string Alici { [DispId(0xcd)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xcd)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string Gonderen { [DispId(0xce)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        DateTime Tarih { [DispId(0xcf)] get; }
        /// <summary>
        /// Saves the task from the logged-in user; an unknown recipient raises the ERP's error.
        /// </summary>
        [DispId(0xd0)]
        void Kaydet();
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B70")]
    public interface WFTObject : IWFTObject
    {
    }
}
