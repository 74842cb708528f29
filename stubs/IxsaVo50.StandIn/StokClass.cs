// Part of the ERP stand-in (see ErpSettings.cs).
using System;
using System.Data;

namespace IxsaVo50
{
    /// <summary>
    /// A stock item: its primary part is the STSABIT row and its supplementary part the STSABITEK row.
    /// </summary>
    public class StokClass : IStok, Stok
    {
        private readonly SirketClass sirket;
        private readonly ErpRecord temel = new ErpRecord("STSABIT");
        private readonly ErpRecord ek = new ErpRecord("STSABITEK");
        private DataTable opened;
        private string readKey;

        public StokClass(SirketClass sirket)
        {
            this.sirket = sirket;
        }

        public bool TransactSupport { private get; set; } = true;
        public Sirket Sirket => sirket;
        public StokTemelBilgi TemelBilgi() => new StokTemelBilgiClass(temel);
        public StokEkBilgi EkBilgi() => new StokEkBilgiClass(ek);

        /// <summary>
        /// otAc opens the items the condition selects (false when none); otIlk reads the first.
        /// </summary>
        public bool kayitOku(TOkumaTipi OkumaTipi, string Kisit = "")
        {
            if (OkumaTipi == TOkumaTipi.otAc)
            {
                opened = sirket.Run(db => db.Query($"SELECT * FROM STSABIT WHERE {Kisit}"));
                return opened.Rows.Count > 0;
            }
            if (opened == null || opened.Rows.Count == 0)
                return false;
            temel.Load(opened.Rows[0]);
            readKey = temel.Get<string>("STOK_KODU");
            var supplementary = sirket.Run(db => db.Query("SELECT * FROM STSABITEK WHERE STOK_KODU=@p0", readKey));
            if (supplementary.Rows.Count > 0)
                ek.Load(supplementary.Rows[0]);
            else
                ek.Clear();
            return true;
        }

        /// <summary>
        /// Inserts the item for the company's current branch.
        /// </summary>
        public void kayitYeni()
        {
            temel.Set("SUBE_KODU", sirket.IntSubeKodu);
            ek.Set("STOK_KODU", ek.Get<string>("STOK_KODU") ?? temel.Get<string>("STOK_KODU"));
            ek.Set("KAYITTARIHI", DateTime.Now);
            sirket.Run(db =>
            {
                temel.Insert(db);
                ek.Insert(db);
            });
            readKey = temel.Get<string>("STOK_KODU");
        }

        public void kayitDuzelt()
        {
            ek.Set("DUZELTMETARIHI", DateTime.Now);
            sirket.Run(db =>
            {
                temel.Update(db, "STOK_KODU", readKey);
                if (ek.Update(db, "STOK_KODU", readKey) == 0)
                    ek.Insert(db);
            });
            readKey = temel.Get<string>("STOK_KODU");
        }

        public void kayitSil()
        {
            sirket.Run(db =>
            {
                db.Execute("DELETE FROM STSABITEK WHERE STOK_KODU=@p0", readKey);
                db.Execute("DELETE FROM STSABIT WHERE STOK_KODU=@p0", readKey);
            });
        }
    }

    public class StokTemelBilgiClass : StokTemelBilgi
    {
        private readonly ErpRecord record;

        public StokTemelBilgiClass(ErpRecord record)
        {
            this.record = record;
        }

        public string Stok_Kodu { get => record.Get<string>("STOK_KODU"); set => record.Set("STOK_KODU", value); }
        public int Sube_Kodu { get => record.Get<int>("SUBE_KODU"); set => record.Set("SUBE_KODU", value); }
    }

    public class StokEkBilgiClass : StokEkBilgi
    {
        private readonly ErpRecord record;

        public StokEkBilgiClass(ErpRecord record)
        {
            this.record = record;
        }

        public string Stok_Kodu { get => record.Get<string>("STOK_KODU"); set => record.Set("STOK_KODU", value); }
    }
}
