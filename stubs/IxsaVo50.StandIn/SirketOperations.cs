// Part of the ERP stand-in (see ErpSettings.cs): the company's operations, done on its database.
using System;
using System.IO;
using System.Threading;

namespace IxsaVo50
{
    public partial class SirketClass
    {
        private static readonly object reportFolderLock = new object();

        /// <summary>
        /// Reports are not rendered: the file names the report, its parameters and when it ran.
        /// Making it takes a moment, as rendering would.
        /// </summary>
        public string RaporCalistir(string RaporAdi, string Parametreler) => WriteReport("Rapor", RaporAdi, Parametreler);

        public string GorselRaporTaslagi(string TaslakAdi, string Parametreler) => WriteReport("Görsel rapor taslağı", TaslakAdi, Parametreler);

        private string WriteReport(string kind, string name, string parameters)
        {
            var start = DateTime.Now;
            Thread.Sleep(300);
            var folder = Path.Combine(Path.GetTempPath(), "IxsaVo50.Reports");
            lock (reportFolderLock)
                Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, $"{Guid.NewGuid():N}.txt");
            File.WriteAllText(path, $"{kind}: {name}\nParametreler: {parameters}\nŞirket: {Company.SirketAdi}\nKullanıcı: {User.Name}\n" +
                $"Başlangıç: {start:yyyy-MM-dd HH:mm:ss.fff}\nBitiş: {DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}\n");
            return path;
        }

        public bool AcikReceteAnalizi(string MamulKodu) => Exists("SELECT 1 FROM RECETE WHERE MAMUL_KODU=@p0", MamulKodu);

        public int BakiyeGetir(string StokKodu, int DepoKodu)
        {
            return Convert.ToInt32(Run(db => db.Scalar("SELECT COALESCE(SUM(CASE WHEN GCKOD='G' THEN MIKTAR ELSE -MIKTAR END), 0) FROM STOKHAR " +
                "WHERE STOK_KODU=@p0 AND (@p1=0 OR DEPO_KODU=@p1)", StokKodu, DepoKodu)));
        }

        public bool CariHareketKontrol(string CariKodu) => Exists(
            "SELECT 1 FROM IRSALIYE WHERE CARI_KODU=@p0 UNION SELECT 1 FROM FATURA WHERE CARI_KODU=@p0 UNION SELECT 1 FROM MUSTAHSIL WHERE CARI_KODU=@p0", CariKodu);

        /// <summary>
        /// Rewrites the customer code in the delivery notes, invoices and producer receipts; false
        /// when none held the old code.
        /// </summary>
        public bool CariKodDegistir(string EskiKod, string YeniKod)
        {
            return Run(db => db.Execute("UPDATE IRSALIYE SET CARI_KODU=@p1 WHERE CARI_KODU=@p0", EskiKod, YeniKod)
                + db.Execute("UPDATE FATURA SET CARI_KODU=@p1 WHERE CARI_KODU=@p0", EskiKod, YeniKod)
                + db.Execute("UPDATE MUSTAHSIL SET CARI_KODU=@p1 WHERE CARI_KODU=@p0", EskiKod, YeniKod) > 0);
        }

        /// <summary>
        /// E-mail is not sent: the message is recorded in EPOSTA. True when it has a recipient.
        /// </summary>
        public bool EPostaGonder(string Alici, string Konu, string Icerik)
        {
            Run(db => db.Execute("INSERT INTO EPOSTA (ALICI, KONU, ICERIK, TARIH) VALUES (@p0, @p1, @p2, @p3)", Alici, Konu, Icerik, DateTime.Now));
            return !string.IsNullOrWhiteSpace(Alici);
        }

        public bool FisNoDegistir(string EskiNo, string YeniNo)
        {
            return Run(db =>
            {
                var changed = db.Execute("UPDATE FATURA SET FATURA_NO=@p1 WHERE FATURA_NO=@p0", EskiNo, YeniNo);
                db.Execute("UPDATE IRSALIYE SET FATURA_NO=@p1 WHERE FATURA_NO=@p0", EskiNo, YeniNo);
                return changed > 0;
            });
        }

        public bool ReceteStokBaglantisiOlustur()
        {
            return Run(db => db.Execute("UPDATE STSABITEK SET RECETEREF=R.MAMUL_KODU FROM RECETE R WHERE R.HAM_KODU=STSABITEK.STOK_KODU") > 0);
        }

        public bool StokHareketKontrol(string StokKodu) => Exists("SELECT 1 FROM STOKHAR WHERE STOK_KODU=@p0", StokKodu);

        /// <summary>
        /// Rewrites the item code in every table that holds it; false when there was no such item.
        /// </summary>
        public bool StokKodDegistir(string EskiKod, string YeniKod)
        {
            return Run(db =>
            {
                foreach (var column in new[] { "STSABIT.STOK_KODU", "STSABITEK.STOK_KODU", "STOKHAR.STOK_KODU", "STOKPH.STOK_KODU", "RECETE.MAMUL_KODU", "RECETE.HAM_KODU", "MUSTAHSILKALEM.STRA_KOD",
                    "ISEMRI.STOK_KODU", "USK.URETSON_MAMUL", "USKKALEM.STOKKODU", "STSABITEK.RECETEREF" })
                {
                    var parts = column.Split('.');
                    if (db.Execute($"UPDATE {parts[0]} SET {parts[1]}=@p1 WHERE {parts[1]}=@p0", EskiKod, YeniKod) == 0 && parts[0] == "STSABIT")
                        return false;
                }
                return true;
            });
        }

        /// <summary>
        /// True when the voucher has lines and its debits equal its credits.
        /// </summary>
        public bool FisKontrol(string SeriNo, int DekontNo) => Exists(
            "SELECT 1 FROM DEKONT WHERE SERI_NO=@p0 AND DEKONT_NO=@p1 HAVING COUNT(*) > 0 AND SUM(CASE WHEN B_A='B' THEN TUTAR ELSE -TUTAR END) = 0", SeriNo, DekontNo);

        /// <summary>
        /// Compiles each customer's invoice balance in the range into KURFARKI; false when no customer
        /// had invoices there.
        /// </summary>
        public bool CariKurFarki(string CariKodu1, string CariKodu2, DateTime BasTarih, DateTime BitTarih)
        {
            var end = BitTarih == DateTime.MinValue ? DateTime.MaxValue.Date : BitTarih;
            return Run(db => db.Execute("INSERT INTO KURFARKI (CARI_KODU, BASTARIH, BITTARIH, BAKIYE, TARIH) " +
                "SELECT CARI_KODU, @p2, @p3, SUM(TUTAR), @p4 FROM FATURA WHERE (@p0='' OR CARI_KODU>=@p0) AND (@p1='' OR CARI_KODU<=@p1) " +
                "AND TARIH BETWEEN @p2 AND @p3 GROUP BY CARI_KODU", CariKodu1 ?? "", CariKodu2 ?? "", BasTarih, end, DateTime.Now) > 0);
        }

        /// <summary>
        /// Marks the vouchers with lines in the month as transferred to accounting; false when there
        /// was none to transfer.
        /// </summary>
        public bool AylikFisAktar(int Yil, int Ay)
        {
            return Run(db => db.Execute("UPDATE DEKOMAS SET MUH=1 WHERE MUH=0 AND EXISTS (SELECT 1 FROM DEKONT D WHERE D.SERI_NO=DEKOMAS.SERI_NO " +
                "AND D.DEKONT_NO=DEKOMAS.DEKONT_NO AND EXTRACT(YEAR FROM D.TARIH)=@p0 AND EXTRACT(MONTH FROM D.TARIH)=@p1)", Yil, Ay) > 0);
        }

        /// <summary>
        /// Carries each account's balance of the year (debits less credits) into HESAPDEVIR.
        /// </summary>
        public bool HesapDevir(int Yil)
        {
            return Run(db =>
            {
                db.Execute("DELETE FROM HESAPDEVIR WHERE YIL=@p0", Yil);
                return db.Execute("INSERT INTO HESAPDEVIR (KOD, YIL, BAKIYE) SELECT KOD, @p0, SUM(CASE WHEN B_A='B' THEN TUTAR ELSE -TUTAR END) " +
                    "FROM DEKONT WHERE EXTRACT(YEAR FROM TARIH)=@p0 GROUP BY KOD", Yil) > 0;
            });
        }

        public bool ModulIslemTipiAyarla(string ModulIslemTipi)
        {
            return Run(db =>
            {
                db.Execute("DELETE FROM SIRKETPARAM WHERE AD='MODULISLEMTIPI'");
                return db.Execute("INSERT INTO SIRKETPARAM (AD, DEGER) VALUES ('MODULISLEMTIPI', @p0)", ModulIslemTipi) > 0;
            });
        }

        public bool OzelParametreVarMi(string ParametreAdi) => Exists("SELECT 1 FROM SIRKETPARAM WHERE AD=@p0", ParametreAdi);

        private bool Exists(string sql, params object[] values)
        {
            return Run(db => db.Query(sql, values).Rows.Count > 0);
        }
    }
}
