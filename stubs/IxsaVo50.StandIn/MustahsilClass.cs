// Part of the ERP stand-in (see ErpSettings.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;

namespace IxsaVo50
{
    /// <summary>
    /// A producer receipt (a MUSTAHSIL row) and its lines (MUSTAHSILKALEM rows).
    /// </summary>
    public class MustahsilClass : IMustahsil, Mustahsil
    {
        private readonly SirketClass sirket;
        private readonly ErpRecord header = new ErpRecord("MUSTAHSIL");
        private readonly List<MustahsilKalemClass> lines = new List<MustahsilKalemClass>();

        public MustahsilClass(SirketClass sirket)
        {
            this.sirket = sirket;
        }

        public bool TransactSupport { private get; set; } = true;
        public int KalemAdedi => lines.Count;
        public MustahsilUst Ust() => new MustahsilUstClass(header);
        public MustahsilKalem Kalem(int Index) => lines[Index];

        public MustahsilKalem KalemEkle()
        {
            var line = new MustahsilKalemClass(new ErpRecord("MUSTAHSILKALEM"));
            lines.Add(line);
            return line;
        }

        public string YeniNumaraAl(string CariKodu)
        {
            return sirket.Run(db => NextNumber(db, CariKodu));
        }

        private static string NextNumber(ErpDb db, string cariKodu)
        {
            var numbers = db.Query("SELECT FATIRS_NO FROM MUSTAHSIL WHERE CARI_KODU=@p0", cariKodu).Rows.Cast<DataRow>()
                .Select(r => int.TryParse(((string)r[0]).Substring(cariKodu.Length + 1), out var n) ? n : 0);
            return $"{cariKodu}/{numbers.DefaultIfEmpty(0).Max() + 1}";
        }

        /// <summary>
        /// Saves the receipt with its totals: BRUTTUTAR is the sum of quantity times price and
        /// GENEL_TOPLAM what remains after STOPAJ and BORSA.
        /// </summary>
        public void Kaydet()
        {
            var cariKodu = header.Get<string>("CARI_KODU") ?? throw new COMException("Cari kodu girilmedi.");
            var brut = lines.Sum(l => l.STra_GCMIK * l.STra_BF);
            header.Set("BRUTTUTAR", brut);
            header.Set("GENEL_TOPLAM", brut - header.Get<double>("STOPAJ") - header.Get<double>("BORSA"));
            if (header.Get<DateTime>("TARIH") == default(DateTime))
                header.Set("TARIH", DateTime.Today);
            sirket.Run(db =>
            {
                if (string.IsNullOrEmpty(header.Get<string>("FATIRS_NO")))
                {
                    header.Set("FATIRS_NO", NextNumber(db, cariKodu));
                    header.Set("SUBE_KODU", sirket.IntSubeKodu);
                }
                var number = header.Get<string>("FATIRS_NO");
                db.Execute("DELETE FROM MUSTAHSILKALEM WHERE STRA_FATIRSNO=@p0", number);
                db.Execute("DELETE FROM MUSTAHSIL WHERE FATIRS_NO=@p0", number);
                header.Insert(db);
                for (int i = 0; i < lines.Count; i++)
                    lines[i].Save(db, number, i + 1);
            });
        }

        public bool BelgeOku(string FatirsNo)
        {
            var tables = sirket.Run(db => new[]
            {
                db.Query("SELECT * FROM MUSTAHSIL WHERE FATIRS_NO=@p0", FatirsNo),
                db.Query("SELECT * FROM MUSTAHSILKALEM WHERE STRA_FATIRSNO=@p0 ORDER BY SIRA", FatirsNo)
            });
            if (tables[0].Rows.Count == 0)
                return false;
            header.Load(tables[0].Rows[0]);
            lines.Clear();
            foreach (DataRow row in tables[1].Rows)
            {
                var record = new ErpRecord("MUSTAHSILKALEM");
                record.Load(row);
                lines.Add(new MustahsilKalemClass(record));
            }
            return true;
        }

        public void BelgeSil()
        {
            var number = header.Get<string>("FATIRS_NO");
            sirket.Run(db =>
            {
                db.Execute("DELETE FROM MUSTAHSILKALEM WHERE STRA_FATIRSNO=@p0", number);
                db.Execute("DELETE FROM MUSTAHSIL WHERE FATIRS_NO=@p0", number);
            });
        }

        public bool NumaraDegistir(string EskiNo, string YeniNo)
        {
            return sirket.Run(db =>
            {
                if (db.Execute("UPDATE MUSTAHSIL SET FATIRS_NO=@p1 WHERE FATIRS_NO=@p0", EskiNo, YeniNo) == 0)
                    return false;
                db.Execute("UPDATE MUSTAHSILKALEM SET STRA_FATIRSNO=@p1 WHERE STRA_FATIRSNO=@p0", EskiNo, YeniNo);
                return true;
            });
        }
    }

    public class MustahsilUstClass : MustahsilUst
    {
        private readonly ErpRecord record;

        public MustahsilUstClass(ErpRecord record)
        {
            this.record = record;
        }

        public string FATIRS_NO { get => record.Get<string>("FATIRS_NO"); set => record.Set("FATIRS_NO", value); }
        public int Sube_Kodu { get => record.Get<int>("SUBE_KODU"); set => record.Set("SUBE_KODU", value); }
        public string Cari_Kodu { get => record.Get<string>("CARI_KODU"); set => record.Set("CARI_KODU", value); }
        public DateTime Tarih { get => record.Get<DateTime>("TARIH"); set => record.Set("TARIH", value); }
        public double Stopaj { get => record.Get<double>("STOPAJ"); set => record.Set("STOPAJ", value); }
        public double Borsa { get => record.Get<double>("BORSA"); set => record.Set("BORSA", value); }
        public double BRUTTUTAR => record.Get<double>("BRUTTUTAR");
        public double Genel_Toplam => record.Get<double>("GENEL_TOPLAM");
    }

    public class MustahsilKalemClass : MustahsilKalem
    {
        private readonly ErpRecord record;

        public MustahsilKalemClass(ErpRecord record)
        {
            this.record = record;
        }

        public string STra_FATIRSNO => record.Get<string>("STRA_FATIRSNO");
        public string Stra_Kod { get => record.Get<string>("STRA_KOD"); set => record.Set("STRA_KOD", value); }
        public double STra_GCMIK { get => record.Get<double>("STRA_GCMIK"); set => record.Set("STRA_GCMIK", value); }
        public double STra_BF { get => record.Get<double>("STRA_BF"); set => record.Set("STRA_BF", value); }
        public int DEPO_KODU { get => record.Get<int>("DEPO_KODU"); set => record.Set("DEPO_KODU", value); }

        public void Save(ErpDb db, string number, int sira)
        {
            record.Set("STRA_FATIRSNO", number);
            record.Set("SIRA", sira);
            record.Insert(db);
        }
    }
}
