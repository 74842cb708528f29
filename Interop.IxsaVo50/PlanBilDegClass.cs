/*
 * Wraps a creatable COM class that shares ten members, each under the same DispId, with
 * PlanlamaKayitlariClass and ProjeClass. These are the Begin/EndIPSBlockData pair, HataVer,
 * kayitYeni, kayitDuzelt, kayitSil, kayitOku, DorlevelLog, DorlevelTransaction and getirAktifNDS.
 * PlanaYansit and ReceteyeYansit belong only to this class. Every member is an extern forwarded by
 * the runtime, so any state lives in the native object.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("1A5005D0-05F8-4EA0-A83C-040516FE238A")]
    public class PlanBilDegClass : IPlanBilDeg, PlanBilDeg
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(310)]
        public virtual extern void BeginIPSBlockData();
        /// <summary>
        /// DispId 0x137 directly follows BeginIPSBlockData's 310, which is 0x136. Nothing in the
        /// wrapper checks that the two calls come in pairs.
        /// </summary>
        [DispId(0x137), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EndIPSBlockData();
        /// <summary>
        /// The type library flags this HataVer hidden and restricted (0x40 plus 0x01). Unlike
        /// DorlevelHata's version, it has no SetKernel parameter.
        /// </summary>
        [DispId(0xcc), TypeLibFunc(TypeLibFuncFlags.FHidden | TypeLibFuncFlags.FRestricted), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void HataVer([MarshalAs(UnmanagedType.I4), In] int Kod, [In, MarshalAs(UnmanagedType.BStr)] string Hata, [MarshalAs(UnmanagedType.BStr), In] string Detay);
        /// <summary>
        /// C# callers may omit Kisit, in which case an empty string is sent. OkumaTipi goes over as
        /// a 32-bit integer.
        /// </summary>
        [DispId(0x130), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool kayitOku([MarshalAs(UnmanagedType.I4), In] TOkumaTipi OkumaTipi, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string Kisit);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12f)]
        public virtual extern void kayitSil();
        [DispId(0x132), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DorlevelLog([In, MarshalAs(UnmanagedType.BStr)] string Aciklama);
        /// <summary>
        /// The TTransactionTipi argument is sent as a 32-bit integer, so its enum values must line
        /// up with those in the native type library.
        /// </summary>
        [DispId(0x131), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DorlevelTransaction([In, MarshalAs(UnmanagedType.I4)] TTransactionTipi TransactionTipi);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12e)]
        public virtual extern void kayitDuzelt();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12d)]
        public virtual extern void kayitYeni();
        /// <summary>
        /// PlanaYansit and ReceteyeYansit each take a RevizyonNo string and one bool. Their
        /// DispIds, 0x191 and 0x192, sit apart from the 0x12d to 0x137 block shared with the other
        /// classes.
        /// </summary>
        [DispId(0x191), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PlanaYansit([In, MarshalAs(UnmanagedType.BStr)] string RevizyonNo, [In] bool SadeceMamullereYansitilsin);
        [DispId(0x192), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ReceteyeYansit([In, MarshalAs(UnmanagedType.BStr)] string RevizyonNo, [In] bool YansitilmamisKayitlardaDevamEdilsin);
        /// <summary>
        /// Returns a plain int, which maps to a 32-bit COM integer by default, so it has no
        /// MarshalAs.
        /// </summary>
        [DispId(0x133), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int getirAktifNDS([MarshalAs(UnmanagedType.I4), In] TNDSTip NDSTip);
    }
}
