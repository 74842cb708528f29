/*
 * Wraps a creatable COM class with the same ten members, under the same DispIds, as
 * PlanBilDegClass and ProjeClass. Its only added member is PlanlamaKayitGetir at 0x1e2. Calls pass
 * straight through the runtime-callable wrapper, so all state lives in the native object.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("68142345-A4BB-4BFC-8FC0-0A4C3CF59663"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class PlanlamaKayitlariClass : IPlanlamaKayitlari, PlanlamaKayitlari
    {
        // Methods
        [DispId(310), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginIPSBlockData();
        /// <summary>
        /// Pairs with BeginIPSBlockData at 310 (0x136), one DispId lower; the wrapper does not
        /// enforce the pairing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x137)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// Takes the same three arguments as PlanBilDegClass.HataVer, under the same DispId 0xcc.
        /// </summary>
        [DispId(0xcc), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HataVer([MarshalAs(UnmanagedType.I4), In] int Kod, [MarshalAs(UnmanagedType.BStr), In] string Hata, [In, MarshalAs(UnmanagedType.BStr)] string Detay);
        /// <summary>
        /// When Kisit is left out, DefaultParameterValue sends an empty string rather than a null
        /// BSTR.
        /// </summary>
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool kayitOku([MarshalAs(UnmanagedType.I4), In] TOkumaTipi OkumaTipi, [Optional, MarshalAs(UnmanagedType.BStr), In, DefaultParameterValue("")] string Kisit);
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void kayitSil();
        /// <summary>
        /// A null Aciklama reaches the native side as a null BSTR, not as an empty string.
        /// </summary>
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DorlevelLog([MarshalAs(UnmanagedType.BStr), In] string Aciklama);
        [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DorlevelTransaction([MarshalAs(UnmanagedType.I4), In] TTransactionTipi TransactionTipi);
        /// <summary>
        /// kayitDuzelt and kayitYeni take no arguments, so any data they act on must already be
        /// inside the native object.
        /// </summary>
        [DispId(0x12e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void kayitDuzelt();
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void kayitYeni();
        /// <summary>
        /// The three codes go over as BSTRs. BASTAR is marshaled by default as an OLE Automation
        /// DATE, a double whose whole part counts days and whose fraction is the time of day, so
        /// 06:00 travels as .25.
        /// </summary>
        [DispId(0x1e2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PlanlamaKayitGetir([MarshalAs(UnmanagedType.BStr), In] string Cari_Kodu, [MarshalAs(UnmanagedType.BStr), In] string Stok_Kodu, [In, MarshalAs(UnmanagedType.BStr)] string YapKod, [In] DateTime BASTAR);
        /// <summary>
        /// NDSTip is sent as a 32-bit integer, and the int result needs no conversion.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x133)]
        public virtual extern int getirAktifNDS([MarshalAs(UnmanagedType.I4), In] TNDSTip NDSTip);
    }
}
