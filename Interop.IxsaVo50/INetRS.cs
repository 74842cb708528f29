namespace IxsaVo50
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Runs SQL on the company's database and walks the rows of its result.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B40"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface INetRS
    {
        [DispId(0xc9)]
        void Ac([In, MarshalAs(UnmanagedType.BStr)] string SQL);
        bool EOF { [DispId(0xca)] get; }
        int FieldCount { [DispId(0xcb)] get; }
        [DispId(0xcc)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NetField Fields([In] int Index);
        [DispId(0xcd)]
        void SonrakiK();
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B40")]
    public interface NetRS : INetRS
    {
    }

    /// <summary>
    /// A column of the current row.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B41"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface NetField
    {
        string FieldName { [DispId(0xc9)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string AsString { [DispId(0xca)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
