namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A producer receipt: its header (Ust) and lines, saved together by Kaydet. Receipt numbers are
    /// given per customer ("CUSTOMER/N").
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B60"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMustahsil
    {
        bool TransactSupport { [DispId(0xc9)] set; }
        int KalemAdedi { [DispId(0xca)] get; }
        [DispId(0xcb)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MustahsilUst Ust();
        [DispId(0xcc)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MustahsilKalem KalemEkle();
        [DispId(0xcd)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MustahsilKalem Kalem([In] int Index);
        /// <summary>
        /// Saves the receipt; one without a number gets its customer's next number.
        /// </summary>
        [DispId(0xce)]
        void Kaydet();
        [DispId(0xcf)]
        bool BelgeOku([In, MarshalAs(UnmanagedType.BStr)] string FatirsNo);
        [DispId(0xd0)]
        void BelgeSil();
        [DispId(0xd1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string YeniNumaraAl([In, MarshalAs(UnmanagedType.BStr)] string CariKodu);
        /// <summary>
        /// Gives the receipt a new number; false when there is no receipt with the old one.
        /// </summary>
        [DispId(0xd2)]
        bool NumaraDegistir([In, MarshalAs(UnmanagedType.BStr)] string EskiNo, [In, MarshalAs(UnmanagedType.BStr)] string YeniNo);
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B60")]
    public interface Mustahsil : IMustahsil
    {
    }

    /// <summary>
    /// The header: BRUTTUTAR is the sum of the lines' amounts and Genel_Toplam what remains of it after
    /// Stopaj and Borsa.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B61"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface MustahsilUst
    {
        string FATIRS_NO { [DispId(0xc9)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xc9)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        int Sube_Kodu { [DispId(0xca)] get; [DispId(0xca)] set; }
        string Cari_Kodu { [DispId(0xcb)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xcb)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        DateTime Tarih { [DispId(0xcc)] get; [DispId(0xcc)] set; }
        double Stopaj { [DispId(0xcd)] get; [DispId(0xcd)] set; }
        double Borsa { [DispId(0xce)] get; [DispId(0xce)] set; }
        double BRUTTUTAR { [DispId(0xcf)] get; }
        double Genel_Toplam { [DispId(0xd0)] get; }
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B62"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface MustahsilKalem
    {
        string STra_FATIRSNO { [DispId(0xc9)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        string Stra_Kod { [DispId(0xca)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xca)] [param: MarshalAs(UnmanagedType.BStr)] set; }
        double STra_GCMIK { [DispId(0xcb)] get; [DispId(0xcb)] set; }
        double STra_BF { [DispId(0xcc)] get; [DispId(0xcc)] set; }
        int DEPO_KODU { [DispId(0xcd)] get; [DispId(0xcd)] set; }
    }
}
