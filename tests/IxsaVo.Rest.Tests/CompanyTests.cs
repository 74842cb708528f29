/*
 * Drives the api/v2/Company operations of the running service end to end through the shared
 * ServiceFixture. Each test seeds rows with raw SQL posted to api/v2/Queries, posts the operation
 * with a JSON body and reads the response's Data field. xUnit builds a new instance for each test,
 * so code and year are fresh per test. They keep this test's rows apart from other tests and from
 * rows left by earlier runs, since nothing seeded here is removed. Several operations return false
 * on a second call once their first call has consumed or rewritten the matching rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IxsaVo.Rest.Tests
{
    /// <summary>
    /// A constructor that takes ServiceFixture with no class fixture only works when the service
    /// collection supplies it. xUnit runs the tests of one collection one after another, never in
    /// parallel.
    /// </summary>
    [Collection("service")]
    public class CompanyTests
    {
        private readonly ServiceFixture service;
        private readonly string token;
        /// <summary>
        /// Ten upper-case hex digits of a new Guid, used as stock, customer, document and series
        /// code so that queries match only this test's rows.
        /// </summary>
        private readonly string code = Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
        /// <summary>
        /// Random.Next excludes its upper bound, so the year falls in 1900–1999.
        /// MontlyVoucherTransfer and AccountTransfer act on a whole month or year, and a random old
        /// year keeps other vouchers out of what they see.
        /// </summary>
        private readonly int year = new Random().Next(1900, 2000);

        public CompanyTests(ServiceFixture service)
        {
            this.service = service;
            token = service.AccessToken();
        }

        /// <summary>
        /// Every operation is a POST, even ones with no arguments, which get an empty JSON object.
        /// accessToken replaces this test's token, as in the concurrent report test.
        /// </summary>
        private JToken Operation(string name, object body = null, string accessToken = null) =>
            service.Send(HttpMethod.Post, "api/v2/Company/" + name, accessToken ?? token, body ?? new { });

        /// <summary>
        /// Returns the Data array of rows. Later reads take column values by lower-case keys, such
        /// as fatura_no and receteref.
        /// </summary>
        private JToken Sql(string sql) => service.Send(HttpMethod.Post, "api/v2/Queries", token, new { TSql = sql })["Data"];

        /// <summary>
        /// Writes a DEKOMAS header and one DEKONT line per tuple, numbered from 1 and dated 10
        /// March of this test's year. For example, ("120", "B", 10), ("100", "A", 10) gives two
        /// lines, one on each side, both for 10.
        /// </summary>
        private void Voucher(string series, int number, params (string Kod, string BA, int Amount)[] lines)
        {
            Sql($"INSERT INTO DEKOMAS (SERI_NO, DEKONT_NO) VALUES ('{series}', {number})");
            for (int i = 0; i < lines.Length; i++)
                Sql($"INSERT INTO DEKONT (SERI_NO, DEKONT_NO, SIRA_NO, DEKONTTIP, TARIH, KOD, B_A, TUTAR) VALUES ('{series}', {number}, {i + 1}, 1, '{year}-03-10', '{lines[i].Kod}', '{lines[i].BA}', {lines[i].Amount})");
        }

        [Fact]
        public void ExecuteReportReturnsTheFileNamingTheReportAndItsParameters()
        {
            // The file arrives as a base64 string in the JSON. Json.NET's byte[] cast decodes it,
            // and UTF-8 then gives the report text.
            var text = Encoding.UTF8.GetString((byte[])Operation("ExecuteReport", new { RaporAdi = "STOKLISTE", Parametreler = "DEPO=1" })["Data"]);
            Assert.Contains("Rapor: STOKLISTE", text);
            Assert.Contains("Parametreler: DEPO=1", text);
        }

        [Fact]
        public void TwoReportsAtOnceRunOneAfterTheOther()
        {
            // A second token for branch "1" makes the two requests come from separate sessions, so
            // only the service itself can make them wait for one another.
            var other = service.AccessToken(branch: "1");
            var reports = new[] { token, other }.Select(t => Task.Run(() => Encoding.UTF8.GetString((byte[])Operation("ExecuteReport", new { RaporAdi = "R" }, t)["Data"]))).ToArray();
            // Each report holds a start line and an end line, such as "Başlangıç: 10:00:01"; the
            // text after ": " is parsed as a time. Where keeps file order, so t[0] is the start
            // and t[1] the end, and the reports are then ordered by start.
            var times = reports.Select(r => r.Result.Split('\n').Where(l => l.StartsWith("Başlangıç") || l.StartsWith("Bitiş")).Select(l => DateTime.Parse(l.Substring(l.IndexOf(':') + 2))).ToArray())
                .OrderBy(t => t[0]).ToArray();
            Assert.True(times[1][0] >= times[0][1], "the second report began before the first ended");
        }

        [Fact]
        public void VisualReportDraftReturnsThePathOfItsFile()
        {
            // Data is a path on the machine that runs the tests, so the service and the tests must
            // share a file system for ReadAllText to work.
            var path = (string)Operation("ExecuteVisualReportDraft", new { TaslakAdi = "FATURA", Parametreler = "NO=7" })["Data"];
            Assert.Contains("Görsel rapor taslağı: FATURA", File.ReadAllText(path));
        }

        [Fact]
        public void OpenRecipeAnalysisNeedsARecipe()
        {
            // The test expects M001 to already have a recipe in the database. The fresh code has
            // none.
            Assert.True((bool)Operation("ExecuteOpenRecipeAnalysis", new { MamulKodu = "M001" })["Data"]);
            Assert.False((bool)Operation("ExecuteOpenRecipeAnalysis", new { MamulKodu = code })["Data"]);
        }

        [Fact]
        public void BringBalanceSumsTheMovements()
        {
            // The seeded rows are depot 1: G 10 and C 3; depot 2: G 5.
            Sql($"INSERT INTO STOKHAR (STOK_KODU, DEPO_KODU, GCKOD, MIKTAR) VALUES ('{code}', 1, 'G', 10), ('{code}', 1, 'C', 3), ('{code}', 2, 'G', 5)");
            // G adds and C subtracts. Depot 1 alone gives 10 − 3 = 7; with no Depo_Kodu every
            // depot counts, 7 + 5 = 12.
            Assert.Equal(7, (int)Operation("BringBalance", new { Stok_Kodu = code, Depo_Kodu = 1 })["Data"]);
            Assert.Equal(12, (int)Operation("BringBalance", new { Stok_Kodu = code })["Data"]);
        }

        [Fact]
        public void ArpsMovementControlFindsTheCustomersDocuments()
        {
            Sql($"INSERT INTO IRSALIYE (IRSALIYE_NO, CARI_KODU, TARIH) VALUES ('{code}', '{code}', '2024-01-01')");
            Assert.True((bool)Operation("ArpsMovementControl", new { CariKodu = code })["Data"]);
            // Appending X yields a code that no row carries, so the answer must be false rather
            // than a partial match.
            Assert.False((bool)Operation("ArpsMovementControl", new { CariKodu = code + "X" })["Data"]);
        }

        [Fact]
        public void ChangeArpsCodeRewritesTheCodeWhereItExists()
        {
            Sql($"INSERT INTO IRSALIYE (IRSALIYE_NO, CARI_KODU, TARIH) VALUES ('{code}1', '{code}', '2024-01-01'), ('{code}2', '{code}', '2024-01-02')");
            // Both delivery notes must move to the new code. The second call finds no row left
            // with the old code, so it returns false.
            Assert.True((bool)Operation("ChangeArpsCode", new { EskiCariKodu = code, YeniCariKodu = code + "N" })["Data"]);
            Assert.Equal(2, Sql($"SELECT IRSALIYE_NO FROM IRSALIYE WHERE CARI_KODU = '{code}N'").Count());
            Assert.False((bool)Operation("ChangeArpsCode", new { EskiCariKodu = code, YeniCariKodu = code + "M" })["Data"]);
        }

        [Fact]
        public void SendEmailRecordsTheMessageAndNeedsARecipient()
        {
            Assert.True((bool)Operation("SendEmail", new { Alici = "a@example.com", Konu = code, Icerik = "x" })["Data"]);
            Assert.False((bool)Operation("SendEmail", new { Konu = code })["Data"]);
            // The message without a recipient returns false but is still written to EPOSTA, so
            // both calls leave a row: 2.
            Assert.Equal(2, Sql($"SELECT ID FROM EPOSTA WHERE KONU = '{code}'").Count());
        }

        [Fact]
        public void ChangeItemSlipNumberRenumbersTheInvoiceAndItsNotes()
        {
            Sql($"INSERT INTO FATURA (FATURA_NO, FATURATIP, CARI_KODU, TARIH) VALUES ('{code}', 1, 'C', '2024-01-01')");
            // The delivery note points at the invoice through FATURA_NO. The renumbering must
            // follow that link as well as change the invoice itself.
            Sql($"INSERT INTO IRSALIYE (IRSALIYE_NO, CARI_KODU, TARIH, FATURA_NO) VALUES ('{code}', 'C', '2024-01-01', '{code}')");
            Assert.True((bool)Operation("ChangeItemSlipNumber", new { EskiFisNo = code, YeniFisNo = code + "N" })["Data"]);
            Assert.Equal(code + "N", (string)Sql($"SELECT FATURA_NO FROM IRSALIYE WHERE IRSALIYE_NO = '{code}'").Single()["fatura_no"]);
            Assert.False((bool)Operation("ChangeItemSlipNumber", new { EskiFisNo = code, YeniFisNo = code + "M" })["Data"]);
        }

        [Fact]
        public void RecipeStockLinkCreateWritesTheProductOnItsMaterials()
        {
            Sql($"INSERT INTO STSABITEK (STOK_KODU) VALUES ('{code}1'), ('{code}2')");
            Sql($"INSERT INTO RECETE (MAMUL_KODU, SIRA, HAM_KODU, MIKTAR) VALUES ('{code}M', 1, '{code}1', 1), ('{code}M', 2, '{code}2', 3)");
            // The operation takes no arguments and works over the whole company, so it also
            // touches other rows. The assertion looks only at this test's two materials, which
            // must both carry the product code code + "M".
            Assert.True((bool)Operation("RecipeStockLinkCreate")["Data"]);
            Assert.All(Sql($"SELECT RECETEREF FROM STSABITEK WHERE STOK_KODU LIKE '{code}%'"), r => Assert.Equal(code + "M", (string)r["receteref"]));
        }

        [Fact]
        public void StockMotionCheckFindsTheItemsMovements()
        {
            Sql($"INSERT INTO STOKHAR (STOK_KODU, DEPO_KODU, GCKOD, MIKTAR) VALUES ('{code}', 1, 'G', 1)");
            Assert.True((bool)Operation("StockMotionCheck", new { StokKodu = code })["Data"]);
            Assert.False((bool)Operation("StockMotionCheck", new { StokKodu = code + "X" })["Data"]);
        }

        [Fact]
        public void StockCodeChangeRewritesTheItemAndItsMovements()
        {
            Sql($"INSERT INTO STSABIT (STOK_KODU) VALUES ('{code}')");
            // The item, two movements and a work order all use the old code. The change must reach
            // every table, and a repeat call finds nothing left to change.
            Sql($"INSERT INTO STOKHAR (STOK_KODU, DEPO_KODU, GCKOD, MIKTAR) VALUES ('{code}', 1, 'G', 4), ('{code}', 1, 'C', 1)");
            Sql($"INSERT INTO ISEMRI (ISEMRINO, STOK_KODU, MIKTAR) VALUES ('{code}', '{code}', 4)");
            Assert.True((bool)Operation("StockCodeChange", new { EskiStokKodu = code, YeniStokKodu = code + "N" })["Data"]);
            Assert.Equal(2, Sql($"SELECT INCKEYNO FROM STOKHAR WHERE STOK_KODU = '{code}N'").Count());
            Assert.Equal(code + "N", (string)Sql($"SELECT STOK_KODU FROM ISEMRI WHERE ISEMRINO = '{code}'")[0]["stok_kodu"]);
            Assert.False((bool)Operation("StockCodeChange", new { EskiStokKodu = code, YeniStokKodu = code + "M" })["Data"]);
        }

        [Fact]
        public void JournalCheckWantsDebitsEqualToCredits()
        {
            // Voucher 1 has 10 on each side and must pass. Voucher 2 has 10 against 9 and must
            // fail.
            Voucher(code, 1, ("120", "B", 10), ("100", "A", 10));
            Voucher(code, 2, ("120", "B", 10), ("100", "A", 9));
            Assert.True((bool)Operation("JournalCheck", new { Seri_No = code, Dekont_No = 1 })["Data"]);
            Assert.False((bool)Operation("JournalCheck", new { Seri_No = code, Dekont_No = 2 })["Data"]);
        }

        [Fact]
        public void ArpsBalanceExchangeDiffCompilesEachCustomersInvoices()
        {
            Sql($"INSERT INTO FATURA (FATURA_NO, FATURATIP, CARI_KODU, TARIH, TUTAR) VALUES ('{code}1', 1, '{code}', '2024-02-01', 30), ('{code}2', 1, '{code}', '2024-02-03', 12)");
            // CariKodu1 and CariKodu2 give a range that here holds one customer. Its two invoices
            // after BasTarih give 30 + 12 = 42 as BAKIYE in KURFARKI. A range with no invoices
            // returns false.
            Assert.True((bool)Operation("ArpsBalanceExchangeDiff", new { CariKodu1 = code, CariKodu2 = code, BasTarih = "2024-01-01" })["Data"]);
            Assert.Equal(42, (double)Sql($"SELECT BAKIYE FROM KURFARKI WHERE CARI_KODU = '{code}'").Single()["bakiye"]);
            Assert.False((bool)Operation("ArpsBalanceExchangeDiff", new { CariKodu1 = code + "X", CariKodu2 = code + "X" })["Data"]);
        }

        [Fact]
        public void MontlyVoucherTransferMarksTheMonthsVouchersOnce()
        {
            Voucher(code, 1, ("120", "B", 10), ("100", "A", 10));
            // The voucher is dated March of this test's year, so Ay = 3 picks it up and sets MUH
            // to 1. The second call finds no unmarked voucher and returns false.
            Assert.True((bool)Operation("MontlyVoucherTransfer", new { Yil = year, Ay = 3 })["Data"]);
            Assert.Equal(1, (int)Sql($"SELECT MUH FROM DEKOMAS WHERE SERI_NO = '{code}'").Single()["muh"]);
            Assert.False((bool)Operation("MontlyVoucherTransfer", new { Yil = year, Ay = 3 })["Data"]);
        }

        [Fact]
        public void AccountTransferCarriesEachAccountsBalance()
        {
            // Both lines use the test's code as account. B 10 less A 4 leaves a balance of 6,
            // carried into HESAPDEVIR for the year.
            Voucher(code, 1, (code, "B", 10), (code, "A", 4));
            Assert.True((bool)Operation("AccountTransfer", new { Yil = year })["Data"]);
            Assert.Equal(6, (double)Sql($"SELECT BAKIYE FROM HESAPDEVIR WHERE KOD = '{code}' AND YIL = {year}").Single()["bakiye"]);
        }

        [Fact]
        public void SetModuleProcessTypeKeepsTheType()
        {
            Assert.True((bool)Operation("SetModuleProcessType", new { ModulIslemTipi = code })["Data"]);
            // The flag is read back under the parameter name MODULISLEMTIPI, so setting the type
            // must also make that parameter exist.
            Assert.True((bool)Operation("HasSpecialParameter", new { ParametreAdi = "MODULISLEMTIPI" })["Data"]);
        }

        [Fact]
        public void HasSpecialParameterAnswersForTheCompany()
        {
            // The test expects the EFATURA parameter to already be set for the company. The random
            // code is no parameter name.
            Assert.True((bool)Operation("HasSpecialParameter", new { ParametreAdi = "EFATURA" })["Data"]);
            Assert.False((bool)Operation("HasSpecialParameter", new { ParametreAdi = code })["Data"]);
        }

        [Fact]
        public void CompanyCodeComesFromTheErp()
        {
            // GetCompanyCode is fetched with GET, not POST like the other operations.
            Assert.Equal(1, (int)service.Get("api/v2/Company/GetCompanyCode", token)["Data"]);
        }

        [Fact]
        public void DefinitionsAndServicesDescribeTheCompany()
        {
            // Neither request sends a token.
            Assert.Contains("ModulIslemTipi", service.Get("api/v2/definitions/Company")["Properties"].Select(p => (string)p["Name"]));
            // 18 is the number of Company operations this file uses, GetCompanyCode included, so
            // any added or dropped route breaks the count.
            Assert.Equal(18, service.Get("api/v2/services/Company")["paths"].Count(p => ((JProperty)p).Name.StartsWith("/api/v2/Company/")));
        }
    }
}
