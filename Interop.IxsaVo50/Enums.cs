namespace IxsaVo50
{
    // Enums of the ERP's type library. A member is declared only where code names it.
    public enum TBkmEmriMakTip { }

    public enum TOkumaTipi
    {
        otAc = 0,
        otIlk = 1
    }

    public enum TTransactionTipi
    {
        ttBaslat = 0,
        ttOnayla = 1,
        ttGeriAl = 2
    }

    public enum TNXHakTipi
    {
        hoListele = 0
    }

    public enum TNDSTip { }

    public enum TVTTipi { }

    public enum TDekontTip { }

    public enum TFaturaTip { }

    public enum TFaturaTipi { }

    public enum TFaturaKirilim { }

    public enum TGirisCikis
    {
        gcGiris = 0,
        gcCikis = 1
    }

    public enum TDorlevelAltSurum { }

    public enum TDorlevelAnaSurum { }
}
