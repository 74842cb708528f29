// Part of the ERP stand-in (see ErpSettings.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;

namespace IxsaVo50
{
    /// <summary>
    /// A voucher (a DEKOMAS row) and its lines (DEKONT rows). Tamamla saves the header and the lines
    /// numbered in order; a voucher read with BelgeGetir and left without lines is deleted.
    /// </summary>
    public class DekomasClass : IDekomas, Dekomas
    {
        private readonly SirketClass sirket;
        private readonly ErpRecord header = new ErpRecord("DEKOMAS");
        private readonly List<DekontClass> lines = new List<DekontClass>();
        private bool read;

        public DekomasClass(SirketClass sirket)
        {
            this.sirket = sirket;
        }

        public bool TransactSupport { private get; set; } = true;
        public string Seri_No { get => header.Get<string>("SERI_NO"); set => header.Set("SERI_NO", value); }
        public int Dekont_No { get => header.Get<int>("DEKONT_NO"); set => header.Set("DEKONT_NO", value); }
        public int Sube_Kodu { get => header.Get<int>("SUBE_KODU"); set => header.Set("SUBE_KODU", value); }
        public int KalemAdedi => lines.Count;

        public int YeniNumaraAl(string Seri)
        {
            Seri_No = Seri;
            Dekont_No = Convert.ToInt32(sirket.Run(db => db.Scalar("SELECT COALESCE(MAX(DEKONT_NO), 0) + 1 FROM DEKOMAS WHERE SERI_NO=@p0", Seri)));
            Sube_Kodu = sirket.IntSubeKodu;
            return Dekont_No;
        }

        public void BelgeGetir(string Seri, int DekontNo)
        {
            var tables = sirket.Run(db => new[]
            {
                db.Query("SELECT * FROM DEKOMAS WHERE SERI_NO=@p0 AND DEKONT_NO=@p1", Seri, DekontNo),
                db.Query("SELECT * FROM DEKONT WHERE SERI_NO=@p0 AND DEKONT_NO=@p1 ORDER BY SIRA_NO", Seri, DekontNo)
            });
            if (tables[0].Rows.Count == 0)
                throw new COMException($"{Seri}{DekontNo} numaralı dekont bulunamadı.");
            header.Load(tables[0].Rows[0]);
            lines.Clear();
            foreach (DataRow row in tables[1].Rows)
                lines.Add(new DekontClass(row));
            read = true;
        }

        public void TumKalemleriSil()
        {
            lines.Clear();
        }

        public Dekont KalemEkle(TDekontTip DekontTip)
        {
            var line = new DekontClass(DekontTip);
            lines.Add(line);
            return line;
        }

        public Dekont Kalem(int Index) => lines[Index];

        public void Tamamla()
        {
            header.Set("KALEMADEDI", lines.Count);
            sirket.Run(db =>
            {
                db.Execute("DELETE FROM DEKONT WHERE SERI_NO=@p0 AND DEKONT_NO=@p1", Seri_No, Dekont_No);
                db.Execute("DELETE FROM DEKOMAS WHERE SERI_NO=@p0 AND DEKONT_NO=@p1", Seri_No, Dekont_No);
                if (read && lines.Count == 0)
                    return;
                header.Insert(db);
                for (int i = 0; i < lines.Count; i++)
                    lines[i].Save(db, Seri_No, Dekont_No, i + 1);
            });
        }
    }

    public class DekontClass : Dekont
    {
        private readonly ErpRecord record = new ErpRecord("DEKONT");

        public DekontClass(TDekontTip dekontTip)
        {
            record.Set("DEKONTTIP", (int)dekontTip);
        }

        public DekontClass(DataRow row)
        {
            record.Load(row);
        }

        public TDekontTip DekontTip => (TDekontTip)record.Get<int>("DEKONTTIP");
        public string Seri_No => record.Get<string>("SERI_NO");
        public int Dekont_No => record.Get<int>("DEKONT_NO");
        public int Sira_No => record.Get<int>("SIRA_NO");
        public DateTime Tarih { get => record.Get<DateTime>("TARIH"); set => record.Set("TARIH", value); }
        public string Kod { get => record.Get<string>("KOD"); set => record.Set("KOD", value); }
        public string B_A { get => record.Get<string>("B_A"); set => record.Set("B_A", value); }
        public double Tutar { get => record.Get<double>("TUTAR"); set => record.Set("TUTAR", value); }
        public string Aciklama1 { get => record.Get<string>("ACIKLAMA1"); set => record.Set("ACIKLAMA1", value); }

        public void Save(ErpDb db, string seri, int dekontNo, int siraNo)
        {
            record.Set("SERI_NO", seri);
            record.Set("DEKONT_NO", dekontNo);
            record.Set("SIRA_NO", siraNo);
            record.Insert(db);
        }
    }
}
