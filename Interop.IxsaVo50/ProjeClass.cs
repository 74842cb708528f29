/*
 * Wraps a creatable COM class whose members are exactly the ten that PlanBilDegClass and
 * PlanlamaKayitlariClass also expose, with the same DispIds. A late-bound caller that uses only
 * these members therefore reaches the same dispatch IDs on any of the three objects.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("31FD0AA4-B4F7-4D66-8C4E-9D54A696EC11"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComImport]
    public class ProjeClass : IProje, Proje
    {
        // Methods
        [DispId(310), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BeginIPSBlockData();
        /// <summary>
        /// Pairs in name with BeginIPSBlockData, and its DispId 0x137 is one above that method's
        /// 310 (0x136).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x137)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// The TNDSTip argument is sent as a 32-bit integer, and the int result comes back
        /// unchanged.
        /// </summary>
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int getirAktifNDS([MarshalAs(UnmanagedType.I4), In] TNDSTip NDSTip);
        /// <summary>
        /// FRestricted keeps this member from macro-language callers and FHidden keeps it out of
        /// object browsers, but C# code can still call it directly.
        /// </summary>
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted)]
        public virtual extern void HataVer([In, MarshalAs(UnmanagedType.I4)] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [MarshalAs(UnmanagedType.BStr), In] string Detay);
        /// <summary>
        /// Omitting Kisit sends an empty string through DefaultParameterValue, and the bool result
        /// reports the native outcome.
        /// </summary>
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool kayitOku([MarshalAs(UnmanagedType.I4), In] TOkumaTipi OkumaTipi, [Optional, In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string Kisit);
        [DispId(0x12f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void kayitSil();
        /// <summary>
        /// Aciklama is sent as a BSTR, so a null managed string arrives as a null BSTR.
        /// </summary>
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        /// <summary>
        /// TransactionTipi is marshaled as I4, so it depends on the TTransactionTipi numbering
        /// matching the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x131)]
        public virtual extern void DorlevelTransaction([In, MarshalAs(UnmanagedType.I4)] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        /// <summary>
        /// At 0x12d, kayitYeni has the lowest DispId in the shared block, which runs through
        /// kayitDuzelt, kayitSil, kayitOku, DorlevelTransaction and DorlevelLog up to getirAktifNDS
        /// at 0x133.
        /// </summary>
        [DispId(0x12d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void kayitYeni();
    }
}
