/*
 * Exercises the Queries endpoints over HTTP against the shared running service. It covers plain
 * and parameterised selects, the paged count form, refusal of forbidden or unparsable statements,
 * the NetRS text variant, and a batch invoicing run read back through a select. Every request
 * carries one bearer token taken when the class is built, and xUnit builds a new instance per
 * test, so each test logs in afresh. Answers are read as JSON, where column names come back in
 * lower case.
 */
using System;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IxsaVo.Rest.Tests
{
    [Collection("service")]
    public class QueriesTests
    {
        private readonly ServiceFixture service;
        private readonly string token;

        public QueriesTests(ServiceFixture service)
        {
            this.service = service;
            token = service.AccessToken();
        }

        private JToken Get(string path) => service.Get(path, token);

        private JToken Post(string path, object body) => service.Send(HttpMethod.Post, path, token, body);

        /// <summary>
        /// Escapes the SQL for a query string, so spaces, quotes and the = in WHERE clauses reach
        /// the tsql parameter intact.
        /// </summary>
        private static string Q(string sql) => Uri.EscapeDataString(sql);

        [Fact]
        public void SelectRunsByGetAndByPostWithAParameter()
        {
            // The rows are sorted by STOK_KODU, so they compare in order against A001 then A002.
            var rows = Get("api/v2/Queries?tsql=" + Q("SELECT STOK_KODU FROM STSABIT WHERE STOK_KODU IN ('A001', 'A002') ORDER BY STOK_KODU"))["Data"];
            Assert.Equal(new[] { "A001", "A002" }, rows.Select(r => (string)r["stok_kodu"]));

            // The value for @KOD travels in Parameters, not in the SQL text.
            var answer = Post("api/v2/Queries", new { TSql = "SELECT SUBE_KODU FROM STSABIT WHERE STOK_KODU = @KOD", Parameters = new[] { new { Name = "@KOD", Value = "HIZ01" } } });
            Assert.Equal(1, (int)answer["Data"].Single()["sube_kodu"]);
        }

        [Fact]
        public void GenerateSelectQueryCountsAndPages()
        {
            // Three codes match, and sorted they are A001, A002, HIZ01; limit=1 with offset=1
            // skips A001 and returns only A002, while TotalCount still counts all three.
            var page = Get("api/v2/Queries?customParam=GENERATE_SELECT_QUERY&limit=1&offset=1&sort=STOK_KODU&tsql=" + Q("SELECT STOK_KODU FROM STSABIT WHERE STOK_KODU IN ('A001', 'A002', 'HIZ01')"));
            Assert.Equal(3, (int)page["TotalCount"]);
            Assert.Equal("A002", (string)page["Data"].Single()["stok_kodu"]);
        }

        [Fact]
        public void ForbiddenStatementsAreRefusedWithTheCheckersMessage()
        {
            // Each kind of statement draws its own message: the first two calls are refused as
            // invalid, a bare EXEC as a disallowed method, and a DROP as not a select.
            Assert.Equal("QueryHelper: Invalid statement", (string)Get("api/v2/Queries?tsql=" + Q("EXEC xp_cmdshell 'dir'"))["ErrorDesc"]);
            Assert.Equal("QueryHelper: Invalid statement", (string)Get("api/v2/Queries?tsql=" + Q("SELECT * FROM OPENROWSET('SQLNCLI', 'x', 'SELECT 1')"))["ErrorDesc"]);
            Assert.Equal("QueryHelper: Exec Method not allowed.", (string)Get("api/v2/Queries?tsql=" + Q("EXEC sp_who"))["ErrorDesc"]);
            Assert.Equal("QueryHelper: not a valid data select statement", (string)Get("api/v2/Queries?tsql=" + Q("DROP TABLE STSABIT"))["ErrorDesc"]);
        }

        [Fact]
        public void BrokenStatementIsRefused()
        {
            // The text cannot be parsed, and the answer reports a parse failure rather than one of
            // the checker messages above.
            var answer = Get("api/v2/Queries?tsql=" + Q("SELEC * FROM"));
            Assert.False((bool)answer["IsSuccessful"]);
            Assert.Equal("errorTSQLParseFailure", (string)answer["ErrorDesc"]);
        }

        [Fact]
        public void NetRSReturnsEveryValueAsText()
        {
            // Here sube_kodu comes back as the string "1", where the plain endpoint above returned
            // the number 1.
            var row = Get("api/v2/Queries/NetRS?tsql=" + Q("SELECT STOK_KODU, SUBE_KODU FROM STSABIT WHERE STOK_KODU = 'HIZ01'"))["Data"].Single();
            Assert.Equal("1", (string)row["sube_kodu"]);
            // NetRS takes :KOD parameters, and this value carries its own single quotes.
            var posted = Post("api/v2/Queries/NetRS", new { TSql = "SELECT STOK_KODU FROM STSABIT WHERE STOK_KODU = :KOD", Parameters = new[] { new { Name = ":KOD", Value = "'A002'" } } });
            Assert.Equal("A002", (string)posted["Data"].Single()["stok_kodu"]);
        }

        [Fact]
        public void BatchInvoicingTurnsTwoDeliveryNotesIntoTwoInvoices()
        {
            // A fresh customer code, C plus ten hex digits, keeps these two delivery notes and
            // their invoices apart from earlier runs.
            var customer = "C" + Guid.NewGuid().ToString("N").Substring(0, 10);
            Post("api/v2/Queries", new { TSql = $"INSERT INTO IRSALIYE (IRSALIYE_NO, CARI_KODU, TARIH, TUTAR) VALUES ('{customer}1', '{customer}', '2024-05-01', 10), ('{customer}2', '{customer}', '2024-05-02', 20)" });

            // Invoice numbers are B plus the number padded to 14 digits: 42 gives B00000000000042
            // and the next invoice B00000000000043, and the zero padding makes text order match
            // number order for the ORDER BY FATURA_NO read-back.
            var number = new Random().Next(1, 99999998);
            var answer = Post("api/v2/BatchInvoicing", new { FaturaTip = 2, FaturaNumarasi = "B" + number.ToString("D14"), AltCariKodu = customer, UstCariKodu = customer })["Data"];
            var invoices = answer["Faturalasanlar"]["Items"];
            Assert.Equal(new[] { "B" + number.ToString("D14"), "B" + (number + 1).ToString("D14") }, invoices.Select(i => (string)i));
            Assert.Equal(2, (int)answer["FaturaTip"]);
            var saved = Get("api/v2/Queries?tsql=" + Q($"SELECT FATURA_NO, TUTAR FROM FATURA WHERE CARI_KODU = '{customer}' ORDER BY FATURA_NO"))["Data"];
            Assert.Equal(invoices.Select(i => (string)i), saved.Select(r => (string)r["fatura_no"]));
            // The second invoice in number order carries 20, the amount of the second delivery
            // note.
            Assert.Equal(20, (double)saved[1]["tutar"]);
        }
    }
}
