/*
 * Declares the planning-records interface IPlanlamaKayitlari and its coclass-bound name
 * PlanlamaKayitlari. It shares with IPlanBilDeg the same record, transaction, log and error
 * members at the same DispIds. Its own call, PlanlamaKayitGetir, loads planning records for a
 * customer, stock code, configuration code and start date.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("20091D59-2ADD-5214-89C3-982C9BEDA962"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPlanlamaKayitlari
    {
        [DispId(310)]
        void BeginIPSBlockData();
        [DispId(0x137)]
        void EndIPSBlockData();
        [DispId(0xcc), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        void HataVer([MarshalAs(UnmanagedType.I4), In] int Kod, [MarshalAs(UnmanagedType.BStr), In] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// As in IPlanBilDeg, Kisit is optional with an empty-string default.
        /// </summary>
        [DispId(0x130)]
        bool kayitOku([MarshalAs(UnmanagedType.I4), In] TOkumaTipi OkumaTipi, [Optional, MarshalAs(UnmanagedType.BStr), In, DefaultParameterValue("")] string Kisit);
        [DispId(0x12f)]
        void kayitSil();
        [DispId(0x132)]
        void DorlevelLog([MarshalAs(UnmanagedType.BStr), In] string Aciklama);
        [DispId(0x131)]
        void DorlevelTransaction([MarshalAs(UnmanagedType.I4), In] TTransactionTipi TransactionTipi);
        [DispId(0x12e)]
        void kayitDuzelt();
        [DispId(0x12d)]
        void kayitYeni();
        /// <summary>
        /// BASTAR crosses as a COM DATE; the three codes go as BSTR.
        /// </summary>
        [DispId(0x1e2)]
        void PlanlamaKayitGetir([MarshalAs(UnmanagedType.BStr), In] string Cari_Kodu, [MarshalAs(UnmanagedType.BStr), In] string Stok_Kodu, [In, MarshalAs(UnmanagedType.BStr)] string YapKod, [In] DateTime BASTAR);
        [DispId(0x133)]
        int getirAktifNDS([MarshalAs(UnmanagedType.I4), In] TNDSTip NDSTip);
    }

    /// <summary>
    /// Lets C# write new PlanlamaKayitlari(), which activates PlanlamaKayitlariClass.
    /// </summary>
    [ComImport, Guid("20091D59-2ADD-5214-89C3-982C9BEDA962"), CoClass(typeof(PlanlamaKayitlariClass))]
    public interface PlanlamaKayitlari : IPlanlamaKayitlari
    {
    }
}
