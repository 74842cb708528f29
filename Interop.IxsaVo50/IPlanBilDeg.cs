/*
 * Declares the plan-data interface IPlanBilDeg and its coclass-bound name PlanBilDeg. Records are
 * opened and read with kayitOku, then created, edited or deleted, all inside transactions set by
 * DorlevelTransaction. PlanaYansit and ReceteyeYansit carry a revision into plan or recipe.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("055F9443-800C-556C-9829-BE31E89C2425"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPlanBilDeg
    {
        /// <summary>
        /// DispId 310 is 0x136, directly before EndIPSBlockData at 0x137.
        /// </summary>
        [DispId(310)]
        void BeginIPSBlockData();
        [DispId(0x137)]
        void EndIPSBlockData();
        /// <summary>
        /// Hidden and restricted like DorlevelHata.HataVer, but without the SetKernel argument.
        /// </summary>
        [DispId(0xcc), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        void HataVer([MarshalAs(UnmanagedType.I4), In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [MarshalAs(UnmanagedType.BStr), In] string Detay);
        /// <summary>
        /// Kisit defaults to an empty string when omitted. OkumaTipi is otAc (0) or otIlk (1), sent
        /// as a 32-bit integer.
        /// </summary>
        [DispId(0x130)]
        bool kayitOku([MarshalAs(UnmanagedType.I4), In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string Kisit);
        [DispId(0x12f)]
        void kayitSil();
        [DispId(0x132)]
        void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        /// <summary>
        /// Takes ttBaslat (0), ttOnayla (1) or ttGeriAl (2), sent as I4.
        /// </summary>
        [DispId(0x131)]
        void DorlevelTransaction([In, MarshalAs(UnmanagedType.I4)] TTransactionTipi TransactionTipi);
        [DispId(0x12e)]
        void kayitDuzelt();
        [DispId(0x12d)]
        void kayitYeni();
        /// <summary>
        /// DispIds 0x191 and 0x192 lie outside the 0x12d–0x137 range this interface shares with
        /// IPlanlamaKayitlari.
        /// </summary>
        [DispId(0x191)]
        void PlanaYansit([In, MarshalAs(UnmanagedType.BStr)] string RevizyonNo, [In] bool SadeceMamullereYansitilsin);
        [DispId(0x192)]
        void ReceteyeYansit([In, MarshalAs(UnmanagedType.BStr)] string RevizyonNo, [In] bool YansitilmamisKayitlardaDevamEdilsin);
        /// <summary>
        /// TNDSTip declares no members here, so the argument is a number cast to the enum.
        /// </summary>
        [DispId(0x133)]
        int getirAktifNDS([MarshalAs(UnmanagedType.I4), In] TNDSTip NDSTip);
    }

    [ComImport, Guid("055F9443-800C-556C-9829-BE31E89C2425"), CoClass(typeof(PlanBilDegClass))]
    public interface PlanBilDeg : IPlanBilDeg
    {
    }
}
