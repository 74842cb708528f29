/*
 * Declares the IStokHareket dispatch interface, which reuses the TransactSupport DispId and the
 * record calls at 0x12d to 0x130 from IStok, along with a plain alias.
 */
namespace IxsaVo50
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A stock movement; the ERP keeps the item's balance from its movements.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B23"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStokHareket
    {
        bool TransactSupport { [DispId(0xc9)] set; }
        /// <summary>
        /// Read-only: callers cannot assign INCKEYNO through this interface.
        /// </summary>
        int INCKEYNO { [DispId(0xca)] get; }
        string Stok_Kodu { [DispId(0xcb)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xcb)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        int Depo_Kodu { [DispId(0xcc)] get; [DispId(0xcc)] set; }
        /// <summary>
        /// GCKod is a plain string here, while SerbestUSKKalem uses the TGirisCikis enum, so no
        /// value check happens before the call.
        /// </summary>
        string GCKod { [DispId(0xcd)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xcd)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// A double, so fractional quantities can be passed, subject to binary rounding.
        /// </summary>
        double Miktar { [DispId(0xce)] get; [DispId(0xce)] set; }
        [DispId(0x12d)]
        void kayitYeni();
        [DispId(0x12e)]
        void kayitDuzelt();
        [DispId(0x12f)]
        void kayitSil();
        [DispId(0x130)]
        bool kayitOku([MarshalAs(UnmanagedType.I4), In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string Kisit);
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B23")]
    public interface StokHareket : IStokHareket
    {
    }
}
