/*
 * Declares the interface for closing special accounts. It takes filters by currency type,
 * salesperson code and project code, and exposes credit, debit and closed-item lists by index.
 * Closing and cancelling are separate calls. DispIds follow the type library, not declaration
 * order.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EE7C70AB-4C2B-5AE9-992A-C4677D33176D"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IOzelHesKapat
    {
        /// <summary>
        /// DovizTipi is a plain int, not an enum.
        /// </summary>
        [DispId(0xcf)]
        void DovizTipiEkle([In] int DovizTipi);
        [DispId(0xd0)]
        void DovizTipiSil([In] int DovizTipi);
        /// <summary>
        /// Takes no arguments and returns nothing, so any failure surfaces only as a COM exception.
        /// </summary>
        [DispId(0xd8)]
        void Hazirla();
        /// <summary>
        /// Returns an OzHesCaHarItem; BorcListItem returns the same type for the debit side.
        /// </summary>
        [DispId(0xdb)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OzHesCaHarItem AlacakListItem([MarshalAs(UnmanagedType.I4), In] int Index);
        [DispId(0xdd)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OzHesCaHarItem BorcListItem([MarshalAs(UnmanagedType.I4), In] int Index);
        [DispId(0xde)]
        void OzelHesapIptal();
        /// <summary>
        /// Both amounts are doubles, passed by value.
        /// </summary>
        [DispId(0xd9)]
        void OzelHesapKapat([In] double KapatilacakBorcTutari, [In] double KapatilacakAlacakTutari);
        [DispId(0xd3)]
        void PlasiyerKoduEkle([MarshalAs(UnmanagedType.BStr), In] string PlasiyerKodu);
        [DispId(0xd4)]
        void PlasiyerKoduSil([MarshalAs(UnmanagedType.BStr), In] string PlasiyerKodu);
        /// <summary>
        /// Returns OzelHesapItem, a different type from the credit and debit list items.
        /// </summary>
        [DispId(0xe0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OzelHesapItem KapananListItem([MarshalAs(UnmanagedType.I4), In] int Index);
        [DispId(0xd1)]
        void ProjeKoduEkle([MarshalAs(UnmanagedType.BStr), In] string ProjeKodu);
        /// <summary>
        /// Written in decimal: 210 is 0xd2, so it sits between ProjeKoduEkle at 0xd1 and
        /// PlasiyerKoduEkle at 0xd3.
        /// </summary>
        [DispId(210)]
        void ProjeKoduSil([MarshalAs(UnmanagedType.BStr), In] string ProjeKodu);
    }

    [ComImport, Guid("EE7C70AB-4C2B-5AE9-992A-C4677D33176D"), CoClass(typeof(OzelHesKapatClass))]
    public interface OzelHesKapat : IOzelHesKapat
    {
    }
}
