// Part of the ERP stand-in (see ErpSettings.cs).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace IxsaVo50
{
    /// <summary>
    /// Invoices the open delivery notes (IRSALIYE rows without FATURA_NO) in the options' ranges of
    /// customer, date and number: one invoice per note, or per customer when IrsaliyelerBirlessin.
    /// </summary>
    public class TopluFaturaClass : ITopluFatura, TopluFatura
    {
        private readonly SirketClass sirket;
        private readonly TFaturaTip faturaTip;
        private readonly NetStrListClass faturalasanlar = new NetStrListClass();

        public TopluFaturaClass(SirketClass sirket, TFaturaTip faturaTip)
        {
            this.sirket = sirket;
            this.faturaTip = faturaTip;
        }

        public string AltCariKodu { get; set; }
        public string UstCariKodu { get; set; }
        public DateTime AltIrsaliyeTarihi { get; set; }
        public DateTime UstIrsaliyeTarihi { get; set; }
        public string AltIrsaliyeNumarasi { get; set; }
        public string UstIrsaliyeNumarasi { get; set; }
        public DateTime FaturaTarihi { get; set; }
        public bool IrsaliyelerBirlessin { get; set; }
        public string Aciklama { get; set; }
        public NetStrList Faturalasanlar => faturalasanlar;
        public TFaturaTip FaturaTip => faturaTip;
        public DateTime EntegreTarihi { get; set; }
        public string FaturaNumarasi { get; set; }
        public string PlasiyerKodu { get; set; }
        public TFaturaTipi AltIrsaliyeTipi { get; set; }
        public TFaturaTipi UstIrsaliyeTipi { get; set; }
        public string AltKosulkodu { get; set; }
        public string UstKosulKodu { get; set; }
        public TFaturaKirilim FaturalastirmaKirilim { get; set; }
        public string OzelKod1 { get; set; }
        public string OzelKod2 { get; set; }
        public bool MallarBirlessin { get; set; }
        public string KapaliIrsaliyeIcinKasa { get; set; }
        public bool BasimYapilsin { get; set; }
        public bool DovizFiyatlariGuncellensin { get; set; }
        public bool TesCariFarkliIrsBirlessin { get; set; }
        public bool KosKodFarkliIrsBirlessin { get; set; }
        public string KamyonPlakaNo { get; set; }
        public string SqlKisit { get; set; }

        public void IrsaliyeleriFaturalastir()
        {
            bool Between(string value, string low, string high) =>
                (string.IsNullOrEmpty(low) || string.CompareOrdinal(value, low) >= 0) && (string.IsNullOrEmpty(high) || string.CompareOrdinal(value, high) <= 0);

            sirket.Run(db =>
            {
                var notes = db.Query("SELECT * FROM IRSALIYE WHERE FATURA_NO IS NULL ORDER BY CARI_KODU, IRSALIYE_NO").Rows.Cast<DataRow>()
                    .Where(n => Between((string)n["CARI_KODU"], AltCariKodu, UstCariKodu) && Between((string)n["IRSALIYE_NO"], AltIrsaliyeNumarasi, UstIrsaliyeNumarasi))
                    .Where(n => (DateTime)n["TARIH"] >= AltIrsaliyeTarihi && (UstIrsaliyeTarihi == DateTime.MinValue || (DateTime)n["TARIH"] <= UstIrsaliyeTarihi))
                    .GroupBy(n => IrsaliyelerBirlessin ? (string)n["CARI_KODU"] : (string)n["IRSALIYE_NO"]);
                // The first invoice takes FaturaNumarasi when it is given, else the one after the last "F" number.
                var first = FaturaNumarasi;
                if (string.IsNullOrEmpty(first))
                {
                    var last = Convert.ToString(db.Scalar("SELECT MAX(FATURA_NO) FROM FATURA WHERE FATURA_NO ~ '^F[0-9]{14}$'"));
                    first = "F" + ((string.IsNullOrEmpty(last) ? 0 : long.Parse(last.Substring(1))) + 1).ToString("D14");
                }
                var prefix = first.TrimEnd("0123456789".ToCharArray());
                var number = long.Parse(first.Substring(prefix.Length)) - 1;
                foreach (var invoice in notes)
                {
                    var faturaNo = prefix + (++number).ToString("D" + (first.Length - prefix.Length));
                    db.Execute("INSERT INTO FATURA (FATURA_NO, FATURATIP, CARI_KODU, TARIH, TUTAR, ACIKLAMA) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)",
                        faturaNo, (int)faturaTip, invoice.First()["CARI_KODU"], FaturaTarihi == DateTime.MinValue ? DateTime.Today : FaturaTarihi, invoice.Sum(n => (decimal)n["TUTAR"]), Aciklama);
                    foreach (var note in invoice)
                        db.Execute("UPDATE IRSALIYE SET FATURA_NO=@p0 WHERE IRSALIYE_NO=@p1", faturaNo, note["IRSALIYE_NO"]);
                    faturalasanlar.Add(faturaNo);
                }
            });
        }
    }

    public class NetStrListClass : List<string>, NetStrList
    {
        public string Strings(int Index) => this[Index];
    }
}
