// Part of the ERP stand-in (see ErpSettings.cs).
using System.Data;

namespace IxsaVo50
{
    /// <summary>
    /// A stock movement (a STOKHAR row). Each write brings the balance of the item and depot in
    /// STOKPH up to date with the movements.
    /// </summary>
    public class StokHareketClass : IStokHareket, StokHareket
    {
        private readonly SirketClass sirket;
        private readonly ErpRecord record = new ErpRecord("STOKHAR");
        private DataTable opened;

        public StokHareketClass(SirketClass sirket)
        {
            this.sirket = sirket;
        }

        public bool TransactSupport { private get; set; } = true;
        public int INCKEYNO => record.Get<int>("INCKEYNO");
        public string Stok_Kodu { get => record.Get<string>("STOK_KODU"); set => record.Set("STOK_KODU", value); }
        public int Depo_Kodu { get => record.Get<int>("DEPO_KODU"); set => record.Set("DEPO_KODU", value); }
        public string GCKod { get => record.Get<string>("GCKOD"); set => record.Set("GCKOD", value); }
        public double Miktar { get => record.Get<double>("MIKTAR"); set => record.Set("MIKTAR", value); }

        public bool kayitOku(TOkumaTipi OkumaTipi, string Kisit = "")
        {
            if (OkumaTipi == TOkumaTipi.otAc)
            {
                opened = sirket.Run(db => db.Query($"SELECT * FROM STOKHAR WHERE {Kisit}"));
                return opened.Rows.Count > 0;
            }
            if (opened == null || opened.Rows.Count == 0)
                return false;
            record.Load(opened.Rows[0]);
            return true;
        }

        public void kayitYeni()
        {
            sirket.Run(db =>
            {
                record.Set("INCKEYNO", db.Scalar("SELECT nextval(pg_get_serial_sequence('STOKHAR', 'inckeyno'))"));
                record.Insert(db);
                UpdateBalance(db, Stok_Kodu, Depo_Kodu);
            });
        }

        public void kayitDuzelt()
        {
            sirket.Run(db =>
            {
                var before = db.Query("SELECT STOK_KODU, DEPO_KODU FROM STOKHAR WHERE INCKEYNO=@p0", INCKEYNO).Rows[0];
                record.Update(db, "INCKEYNO", INCKEYNO);
                UpdateBalance(db, (string)before[0], (int)before[1]);
                UpdateBalance(db, Stok_Kodu, Depo_Kodu);
            });
        }

        public void kayitSil()
        {
            sirket.Run(db =>
            {
                db.Execute("DELETE FROM STOKHAR WHERE INCKEYNO=@p0", INCKEYNO);
                UpdateBalance(db, Stok_Kodu, Depo_Kodu);
            });
        }

        public static void UpdateBalance(ErpDb db, string stokKodu, int depoKodu)
        {
            db.Execute("DELETE FROM STOKPH WHERE STOK_KODU=@p0 AND DEPO_KODU=@p1", stokKodu, depoKodu);
            db.Execute("INSERT INTO STOKPH (STOK_KODU, DEPO_KODU, TOP_GIRIS_MIK, TOP_CIKIS_MIK) " +
                "SELECT STOK_KODU, DEPO_KODU, SUM(CASE WHEN GCKOD='G' THEN MIKTAR ELSE 0 END), SUM(CASE WHEN GCKOD='C' THEN MIKTAR ELSE 0 END) " +
                "FROM STOKHAR WHERE STOK_KODU=@p0 AND DEPO_KODU=@p1 GROUP BY STOK_KODU, DEPO_KODU", stokKodu, depoKodu);
        }
    }
}
