// Part of the ERP stand-in (see ErpSettings.cs).
using System;
using System.Collections.Generic;
using System.Data;

namespace IxsaVo50
{
    /// <summary>
    /// A free finished-goods receipt (a USK row) and its lines (USKKALEM rows). Producing it writes
    /// stock movements (STOKHAR rows carrying its number) and brings the balances up to date.
    /// </summary>
    public class SerbestUSKClass : ISerbestUSK, SerbestUSK
    {
        private readonly SirketClass sirket;
        private readonly ErpRecord header = new ErpRecord("USK");
        private readonly List<SerbestUSKKalemClass> lines = new List<SerbestUSKKalemClass>();

        public SerbestUSKClass(SirketClass sirket)
        {
            this.sirket = sirket;
        }

        public bool TransactSupport { private get; set; } = true;
        public string UretSon_FisNo { get => header.Get<string>("URETSON_FISNO"); set => header.Set("URETSON_FISNO", value); }
        public DateTime UretSon_Tarih { get => header.Get<DateTime>("URETSON_TARIH"); set => header.Set("URETSON_TARIH", value); }
        public string UretSon_SipNo { get => header.Get<string>("URETSON_SIPNO"); set => header.Set("URETSON_SIPNO", value); }
        public int UretSon_Depo { get => header.Get<int>("URETSON_DEPO"); set => header.Set("URETSON_DEPO", value); }
        public string UretSon_Mamul { get => header.Get<string>("URETSON_MAMUL"); set => header.Set("URETSON_MAMUL", value); }
        public double UretSon_Miktar { get => header.Get<double>("URETSON_MIKTAR"); set => header.Set("URETSON_MIKTAR", value); }
        public int KalemAdedi => lines.Count;
        public SerbestUSKKalem Kalem(int Index) => lines[Index];

        public SerbestUSKKalem KalemEkle()
        {
            var line = new SerbestUSKKalemClass(new ErpRecord("USKKALEM"));
            line.Set("INDEX", lines.Count + 1);
            line.GC = TGirisCikis.gcCikis;
            lines.Add(line);
            return line;
        }

        public void TumKalemleriSil()
        {
            lines.Clear();
        }

        public bool IsEmrindenGetir(string IsEmriNo)
        {
            var tables = sirket.Run(db => new[]
            {
                db.Query("SELECT * FROM ISEMRI WHERE ISEMRINO=@p0", IsEmriNo),
                db.Query("SELECT R.HAM_KODU, R.MIKTAR * I.MIKTAR FROM ISEMRI I JOIN RECETE R ON R.MAMUL_KODU=I.STOK_KODU WHERE I.ISEMRINO=@p0 ORDER BY R.SIRA", IsEmriNo)
            });
            if (tables[0].Rows.Count == 0)
                return false;
            var order = tables[0].Rows[0];
            UretSon_SipNo = IsEmriNo;
            UretSon_Mamul = (string)order["STOK_KODU"];
            UretSon_Miktar = Convert.ToDouble(order["MIKTAR"]);
            UretSon_Depo = (int)order["DEPO_KODU"];
            UretSon_Tarih = DateTime.Today;
            lines.Clear();
            foreach (DataRow row in tables[1].Rows)
            {
                var line = KalemEkle();
                line.StokKodu = (string)row[0];
                line.DepoKodu = UretSon_Depo;
                line.Miktar = Convert.ToDouble(row[1]);
            }
            return true;
        }

        public void Kaydet()
        {
            Save(false);
        }

        public void Uret()
        {
            Save(true);
        }

        private void Save(bool produce)
        {
            if (UretSon_Tarih == default(DateTime))
                UretSon_Tarih = DateTime.Today;
            header.Set("URETILDI", produce ? 1 : 0);
            sirket.Run(db =>
            {
                if (string.IsNullOrEmpty(UretSon_FisNo))
                {
                    var last = Convert.ToString(db.Scalar("SELECT MAX(URETSON_FISNO) FROM USK WHERE URETSON_FISNO ~ '^U[0-9]{14}$'"));
                    UretSon_FisNo = "U" + ((string.IsNullOrEmpty(last) ? 0 : long.Parse(last.Substring(1))) + 1).ToString("D14");
                    header.Set("SUBE_KODU", sirket.IntSubeKodu);
                }
                Delete(db, UretSon_FisNo);
                header.Insert(db);
                for (int i = 0; i < lines.Count; i++)
                    lines[i].Save(db, UretSon_FisNo, i + 1);
                if (!produce)
                    return;
                Move(db, UretSon_Mamul, UretSon_Depo, "G", UretSon_Miktar);
                foreach (var line in lines)
                    Move(db, line.StokKodu, line.DepoKodu, line.GC == TGirisCikis.gcGiris ? "G" : "C", line.Miktar);
            });
        }

        private void Move(ErpDb db, string stokKodu, int depoKodu, string gcKod, double miktar)
        {
            db.Execute("INSERT INTO STOKHAR (STOK_KODU, DEPO_KODU, GCKOD, MIKTAR, FISNO) VALUES (@p0, @p1, @p2, @p3, @p4)", stokKodu, depoKodu, gcKod, miktar, UretSon_FisNo);
            StokHareketClass.UpdateBalance(db, stokKodu, depoKodu);
        }

        public bool BelgeOku(string FisNo)
        {
            var tables = sirket.Run(db => new[]
            {
                db.Query("SELECT * FROM USK WHERE URETSON_FISNO=@p0", FisNo),
                db.Query("SELECT * FROM USKKALEM WHERE FISNO=@p0 ORDER BY INDEX", FisNo)
            });
            if (tables[0].Rows.Count == 0)
                return false;
            header.Load(tables[0].Rows[0]);
            lines.Clear();
            foreach (DataRow row in tables[1].Rows)
            {
                var record = new ErpRecord("USKKALEM");
                record.Load(row);
                lines.Add(new SerbestUSKKalemClass(record));
            }
            return true;
        }

        public void Sil()
        {
            sirket.Run(db => Delete(db, UretSon_FisNo));
        }

        /// <summary>
        /// Removes the receipt, its lines and its movements, and brings the balances they touched up to date.
        /// </summary>
        private static void Delete(ErpDb db, string fisNo)
        {
            var moved = db.Query("SELECT DISTINCT STOK_KODU, DEPO_KODU FROM STOKHAR WHERE FISNO=@p0", fisNo);
            db.Execute("DELETE FROM STOKHAR WHERE FISNO=@p0", fisNo);
            foreach (DataRow row in moved.Rows)
                StokHareketClass.UpdateBalance(db, (string)row[0], (int)row[1]);
            db.Execute("DELETE FROM USKKALEM WHERE FISNO=@p0", fisNo);
            db.Execute("DELETE FROM USK WHERE URETSON_FISNO=@p0", fisNo);
        }
    }

    public class SerbestUSKKalemClass : SerbestUSKKalem
    {
        private readonly ErpRecord record;

        public SerbestUSKKalemClass(ErpRecord record)
        {
            this.record = record;
        }

        public int Index => record.Get<int>("INDEX");
        public string StokKodu { get => record.Get<string>("STOKKODU"); set => record.Set("STOKKODU", value); }
        public TGirisCikis GC { get => (TGirisCikis)record.Get<int>("GC"); set => record.Set("GC", (int)value); }
        public int DepoKodu { get => record.Get<int>("DEPOKODU"); set => record.Set("DEPOKODU", value); }
        public double Miktar { get => record.Get<double>("MIKTAR"); set => record.Set("MIKTAR", value); }

        public void Set(string column, object value)
        {
            record.Set(column, value);
        }

        public void Save(ErpDb db, string fisNo, int index)
        {
            record.Set("FISNO", fisNo);
            record.Set("INDEX", index);
            record.Insert(db);
        }
    }
}
