namespace IxsaVo50
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// A logged-in company; every record object is created for one.
    /// </summary>
    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B10"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISirket
    {
        /// <summary>
        /// The company's code in the ERP.
        /// </summary>
        int SirketKodu { [DispId(0xcb)] get; }
        /// <summary>
        /// The branch the company's records are written for.
        /// </summary>
        int IntSubeKodu { [DispId(0xc9)] get; [DispId(0xc9)] set; }
        /// <summary>
        /// Whether the logged-in user holds the right of the module.
        /// </summary>
        [DispId(0xca)]
        bool HakKontrol([In, MarshalAs(UnmanagedType.I4)] int ModulNo, [In, MarshalAs(UnmanagedType.I4)] int HakNo, [In, MarshalAs(UnmanagedType.I4)] TNXHakTipi HakTipi);
        /// <summary>
        /// Runs the report with its parameters; returns the path of the file it made.
        /// </summary>
        [DispId(0xcc)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string RaporCalistir([In, MarshalAs(UnmanagedType.BStr)] string RaporAdi, [In, MarshalAs(UnmanagedType.BStr)] string Parametreler);
        /// <summary>
        /// Runs the visual report draft with its parameters; returns the path of the file it made.
        /// </summary>
        [DispId(0xcd)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GorselRaporTaslagi([In, MarshalAs(UnmanagedType.BStr)] string TaslakAdi, [In, MarshalAs(UnmanagedType.BStr)] string Parametreler);
        /// <summary>
        /// The additional analyses of the product's recipe; false when it has no recipe.
        /// </summary>
        [DispId(0xce)]
        bool AcikReceteAnalizi([In, MarshalAs(UnmanagedType.BStr)] string MamulKodu);
        /// <summary>
        /// The item's balance in the depot (0: all depots) from its movements.
        /// </summary>
        [DispId(0xcf)]
        int BakiyeGetir([In, MarshalAs(UnmanagedType.BStr)] string StokKodu, [In] int DepoKodu);
        [DispId(0xd0)]
        bool CariHareketKontrol([In, MarshalAs(UnmanagedType.BStr)] string CariKodu);
        [DispId(0xd1)]
        bool CariKodDegistir([In, MarshalAs(UnmanagedType.BStr)] string EskiKod, [In, MarshalAs(UnmanagedType.BStr)] string YeniKod);
        [DispId(0xd2)]
        bool EPostaGonder([In, MarshalAs(UnmanagedType.BStr)] string Alici, [In, MarshalAs(UnmanagedType.BStr)] string Konu, [In, MarshalAs(UnmanagedType.BStr)] string Icerik);
        [DispId(0xd3)]
        bool FisNoDegistir([In, MarshalAs(UnmanagedType.BStr)] string EskiNo, [In, MarshalAs(UnmanagedType.BStr)] string YeniNo);
        /// <summary>
        /// Writes onto each stock card the product whose recipe uses it.
        /// </summary>
        [DispId(0xd4)]
        bool ReceteStokBaglantisiOlustur();
        [DispId(0xd5)]
        bool StokHareketKontrol([In, MarshalAs(UnmanagedType.BStr)] string StokKodu);
        [DispId(0xd6)]
        bool StokKodDegistir([In, MarshalAs(UnmanagedType.BStr)] string EskiKod, [In, MarshalAs(UnmanagedType.BStr)] string YeniKod);
        [DispId(0xd7)]
        bool FisKontrol([In, MarshalAs(UnmanagedType.BStr)] string SeriNo, [In] int DekontNo);
        [DispId(0xd8)]
        bool CariKurFarki([In, MarshalAs(UnmanagedType.BStr)] string CariKodu1, [In, MarshalAs(UnmanagedType.BStr)] string CariKodu2, [In] DateTime BasTarih, [In] DateTime BitTarih);
        [DispId(0xd9)]
        bool AylikFisAktar([In] int Yil, [In] int Ay);
        [DispId(0xda)]
        bool HesapDevir([In] int Yil);
        [DispId(0xdb)]
        bool ModulIslemTipiAyarla([In, MarshalAs(UnmanagedType.BStr)] string ModulIslemTipi);
        [DispId(0xdc)]
        bool OzelParametreVarMi([In, MarshalAs(UnmanagedType.BStr)] string ParametreAdi);
        /// <summary>
        /// Begins, commits or rolls back the company's transaction; while it is open, the records
        /// written with TransactSupport off belong to it.
        /// </summary>
        [DispId(0xdd)]
        void DorlevelTransaction([In, MarshalAs(UnmanagedType.I4)] TTransactionTipi TransactionTipi);
    }

    [ComImport, Guid("6F0B5D7A-3C1E-4B8A-9F52-1D4E7C0A9B10")]
    public interface Sirket : ISirket
    {
    }
}
