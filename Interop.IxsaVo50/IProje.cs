/*
 * Declares the IProje dispatch interface and an alias that makes new Proje() create a ProjeClass.
 * Every call goes through IDispatch by its DispId, so those numbers must match the server, while
 * the order of the members does not matter.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("6A1B09D9-A362-5907-BD19-4E7BAC7FE096"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IProje
    {
        [DispId(310)]
        void BeginIPSBlockData();
        [DispId(0x137)]
        void EndIPSBlockData();
        [DispId(0x133)]
        int getirAktifNDS([MarshalAs(UnmanagedType.I4), In] TNDSTip NDSTip);
        /// <summary>
        /// The type library marks this member hidden and restricted, so Automation browsers
        /// normally leave it out, but a C# caller can still invoke it through this interface.
        /// </summary>
        [DispId(0xcc), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        void HataVer([In, MarshalAs(UnmanagedType.I4)] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [MarshalAs(UnmanagedType.BStr), In] string Detay);
        /// <summary>
        /// Omitting Kisit sends an empty BSTR rather than a null one, and the bool result is read
        /// from a VARIANT_BOOL.
        /// </summary>
        [DispId(0x130)]
        bool kayitOku([MarshalAs(UnmanagedType.I4), In] TOkumaTipi OkumaTipi, [Optional, In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string Kisit);
        [DispId(0x12f)]
        void kayitSil();
        [DispId(0x132)]
        void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        [DispId(0x131)]
        void DorlevelTransaction([In, MarshalAs(UnmanagedType.I4)] TTransactionTipi TransactionTipi);
        [DispId(0x12e)]
        void kayitDuzelt();
        [DispId(0x12d)]
        void kayitYeni();
    }

    [ComImport, Guid("6A1B09D9-A362-5907-BD19-4E7BAC7FE096"), CoClass(typeof(ProjeClass))]
    public interface Proje : IProje
    {
    }
}
