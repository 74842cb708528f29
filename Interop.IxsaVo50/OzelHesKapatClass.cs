/*
 * Wraps a creatable COM class with paired Ekle and Sil members that take an int (DovizTipi) or a
 * string (PlasiyerKodu, ProjeKodu), an argument-free Hazirla, three accessors that return
 * interface pointers by int index, and OzelHesapKapat and OzelHesapIptal. Every list and result
 * lives inside the native object. The managed class only forwards calls, so any rule about call
 * order is enforced by the component, not here.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("086AA767-B8B2-456A-B1D9-51E2FC603B28"), ComImport]
    public class OzelHesKapatClass : IOzelHesKapat, OzelHesKapat
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        public virtual extern void DovizTipiEkle([In] int DovizTipi);
        /// <summary>
        /// Takes the same plain int as DovizTipiEkle, and its DispId 0xd0 sits right after that
        /// method's 0xcf.
        /// </summary>
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DovizTipiSil([In] int DovizTipi);
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller learns of a failure only when a
        /// failing HRESULT is raised as a managed exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd8)]
        public virtual extern void Hazirla();
        /// <summary>
        /// AlacakListItem and BorcListItem both return OzHesCaHarItem, which comes back as an
        /// interface pointer inside a runtime-callable wrapper.
        /// </summary>
        [DispId(0xdb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OzHesCaHarItem AlacakListItem([MarshalAs(UnmanagedType.I4), In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdd)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OzHesCaHarItem BorcListItem([MarshalAs(UnmanagedType.I4), In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xde)]
        public virtual extern void OzelHesapIptal();
        /// <summary>
        /// Both amounts travel as 8-byte doubles, which is the default for double, so no MarshalAs
        /// is needed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd9)]
        public virtual extern void OzelHesapKapat([In] double KapatilacakBorcTutari, [In] double KapatilacakAlacakTutari);
        [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PlasiyerKoduEkle([MarshalAs(UnmanagedType.BStr), In] string PlasiyerKodu);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd4)]
        public virtual extern void PlasiyerKoduSil([MarshalAs(UnmanagedType.BStr), In] string PlasiyerKodu);
        /// <summary>
        /// Returns OzelHesapItem, which is a different interface from the OzHesCaHarItem returned
        /// by the two accessors above.
        /// </summary>
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OzelHesapItem KapananListItem([MarshalAs(UnmanagedType.I4), In] int Index);
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ProjeKoduEkle([MarshalAs(UnmanagedType.BStr), In] string ProjeKodu);
        /// <summary>
        /// DispId 210 is written in decimal and equals 0xd2, which places it between ProjeKoduEkle
        /// at 0xd1 and PlasiyerKoduEkle at 0xd3.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ProjeKoduSil([MarshalAs(UnmanagedType.BStr), In] string ProjeKodu);
    }
}
