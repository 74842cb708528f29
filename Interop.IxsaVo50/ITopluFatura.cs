/*
 * Declares the ITopluFatura dispatch interface. Callers set options on it as properties and then
 * call IrsaliyeleriFaturalastir, its only method. That method takes no arguments, so the options
 * it uses must be set beforehand. The interface also exposes the read-only Faturalasanlar and
 * FaturaTip. Every member is reached by DispId through IDispatch, so those ids must stay as they
 * are.
 */
namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Turns the open delivery notes that the options select into invoices.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B50"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ITopluFatura
    {
        /// <summary>
        /// Alt and Ust members come in pairs with adjacent DispIds, here 0xc9 and 0xca.
        /// </summary>
        string AltCariKodu { [DispId(0xc9)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xc9)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string UstCariKodu { [DispId(0xca)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xca)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// DateTime crosses as an OLE Automation DATE, which is a day count held in a double.
        /// </summary>
        DateTime AltIrsaliyeTarihi { [DispId(0xcb)] get; [DispId(0xcb)] set; }
        DateTime UstIrsaliyeTarihi { [DispId(0xcc)] get; [DispId(0xcc)] set; }
        string AltIrsaliyeNumarasi { [DispId(0xcd)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xcd)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string UstIrsaliyeNumarasi { [DispId(0xce)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xce)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        DateTime FaturaTarihi { [DispId(0xcf)] get; [DispId(0xcf)] set; }
        /// <summary>
        /// The bool options cross as VARIANT_BOOLs, and each one has a getter, so it can be read
        /// back after it is set.
        /// </summary>
        bool IrsaliyelerBirlessin { [DispId(0xd0)] get; [DispId(0xd0)] set; }
        string Aciklama { [DispId(0xd1)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xd1)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Read-only; it returns a NetStrList interface pointer, not a .NET collection.
        /// </summary>
        NetStrList Faturalasanlar { [DispId(0xd2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Read-only. Its enum type, TFaturaTip, differs from TFaturaTipi used by the two Irsaliye
        /// tipi properties below, so the two types are not interchangeable.
        /// </summary>
        TFaturaTip FaturaTip { [DispId(0xd4)] get; }
        DateTime EntegreTarihi { [DispId(0xd5)] get; [DispId(0xd5)] set; }
        string FaturaNumarasi { [DispId(0xd6)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xd6)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string PlasiyerKodu { [DispId(0xd7)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xd7)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Enums cross as 32-bit integers, so their values must match the server's enum.
        /// </summary>
        TFaturaTipi AltIrsaliyeTipi { [DispId(0xd8)] get; [DispId(0xd8)] set; }
        TFaturaTipi UstIrsaliyeTipi { [DispId(0xd9)] get; [DispId(0xd9)] set; }
        string AltKosulkodu { [DispId(0xda)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xda)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string UstKosulKodu { [DispId(0xdb)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xdb)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        TFaturaKirilim FaturalastirmaKirilim { [DispId(0xdc)] get; [DispId(0xdc)] set; }
        string OzelKod1 { [DispId(0xdd)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xdd)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string OzelKod2 { [DispId(0xde)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xde)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        bool MallarBirlessin { [DispId(0xdf)] get; [DispId(0xdf)] set; }
        string KapaliIrsaliyeIcinKasa { [DispId(0xe0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xe0)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        bool BasimYapilsin { [DispId(0xe1)] get; [DispId(0xe1)] set; }
        bool DovizFiyatlariGuncellensin { [DispId(0xe2)] get; [DispId(0xe2)] set; }
        bool TesCariFarkliIrsBirlessin { [DispId(0xe3)] get; [DispId(0xe3)] set; }
        bool KosKodFarkliIrsBirlessin { [DispId(0xe4)] get; [DispId(0xe4)] set; }
        string KamyonPlakaNo { [DispId(0xe5)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xe5)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        string SqlKisit { [DispId(0xe6)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xe6)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Its DispId, 0xd3, fills the gap the properties leave between Faturalasanlar at 0xd2 and
        /// FaturaTip at 0xd4.
        /// </summary>
        [DispId(0xd3)]
        void IrsaliyeleriFaturalastir();
    }

    /// <summary>
    /// It has the same Guid as ITopluFatura but no CoClass attribute, so unlike PosAna or Proje it
    /// cannot be created with new.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B50")]
    public interface TopluFatura : ITopluFatura
    {
    }
}
