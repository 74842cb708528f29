/*
 * Drives the StatementsHeader voucher endpoints on the shared service. It covers posting with or
 * without the 64-bit helper, listing and fetching by key, replacing lines, deleting, asking for
 * the next number, and refusing a bad line. xUnit builds a new class instance per test, so each
 * test gets a fresh series code and starts from an empty series. Vouchers are addressed by series
 * and number joined with a semicolon, with an optional third segment on delete. One test also
 * opens its own Npgsql connection to count sessions on the company database.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Npgsql;
using Xunit;

namespace IxsaVo.Rest.Tests
{
    [Collection("service")]
    public class StatementsTests
    {
        private readonly ServiceFixture service;
        private readonly string token;
        /// <summary>
        /// S plus six upper-case hex digits, new per test, so Dekont_No starts at 1 in each test.
        /// </summary>
        private readonly string series = "S" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpperInvariant();

        public StatementsTests(ServiceFixture service)
        {
            this.service = service;
            token = service.AccessToken();
        }

        private JToken Send(HttpMethod method, string path, object body = null) => service.Send(method, path, token, body);

        /// <summary>
        /// Both lines carry the same amount, one B and one A, and the flag is sent as
        /// Use64BitService.
        /// </summary>
        private JToken PostVoucher(bool use64BitService, double amount = 50) => Send(HttpMethod.Post, "api/v2/StatementsHeader", new
        {
            Seri_No = series,
            Use64BitService = use64BitService,
            Kalemler = new object[]
            {
                new { DekontTip = 1, Kod = "120.01", B_A = "B", Tutar = amount },
                new { DekontTip = 2, Kod = "100.01", B_A = "A", Tutar = amount }
            }
        });

        [Fact]
        public void PostedVoucherGetsTheSeriesNextNumberAndItsLines()
        {
            var first = PostVoucher(false)["Data"];
            Assert.Equal(1, (int)first["Dekont_No"]);
            // Lines are numbered from 1 in the order they were sent.
            Assert.Equal(new[] { 1, 2 }, first["Kalemler"].Select(l => (int)l["Sira_No"]));
            Assert.Equal(2, (int)PostVoucher(false)["Data"]["Dekont_No"]);
        }

        [Fact]
        public void PostThroughThe64BitServiceIsReadBack()
        {
            var voucher = PostVoucher(true, 70)["Data"];
            Assert.Equal(series, (string)voucher["Seri_No"]);
            Assert.Equal(70, (double)voucher["Kalemler"][1]["Tutar"]);
        }

        /// <summary>
        /// Counts server sessions open on the company database, read from pg_stat_activity over the
        /// EFaturaConnection connection string in AppSettings.
        /// </summary>
        private static long CompanyDatabaseConnections()
        {
            using (var connection = new NpgsqlConnection(ConfigurationManager.AppSettings["EFaturaConnection"]))
            {
                connection.Open();
                return (long)new NpgsqlCommand("SELECT COUNT(*) FROM pg_stat_activity WHERE datname = 'DEMO2024'", connection).ExecuteScalar();
            }
        }

        [Fact]
        public void ListAndByIdCarryTheLines()
        {
            PostVoucher(false);
            var list = Send(HttpMethod.Get, $"api/v2/StatementsHeader?q=SERI_NO='{series}'");
            Assert.Equal(1, (int)list["TotalCount"]);
            Assert.Equal(2, list["Data"][0]["Kalemler"].Count());
            Assert.Equal("100.01", (string)Send(HttpMethod.Get, $"api/v2/StatementsHeader/{series};1")["Data"]["Kalemler"][1]["Kod"]);

            // Three further reads by key must not leave more sessions open than before; the <=
            // lets sessions closed meanwhile pass.
            var connections = CompanyDatabaseConnections();
            for (int i = 0; i < 3; i++)
                Send(HttpMethod.Get, $"api/v2/StatementsHeader/{series};1");
            Assert.True(CompanyDatabaseConnections() <= connections);
        }

        [Fact]
        public void PutReplacesTheLines()
        {
            PostVoucher(false);
            // The PUT body holds a single line, and the read-back finds exactly one line, so the
            // earlier two are replaced rather than added to.
            Send(HttpMethod.Put, $"api/v2/StatementsHeader/{series};1", new { Kalemler = new[] { new { DekontTip = 1, Kod = "120.09", B_A = "B", Tutar = 5 } } });
            var lines = Send(HttpMethod.Get, $"api/v2/StatementsHeader/{series};1")["Data"]["Kalemler"];
            Assert.Equal("120.09", (string)lines.Single()["Kod"]);
        }

        [Fact]
        public void DeletedVoucherIsGone()
        {
            PostVoucher(false);
            PostVoucher(false);
            Assert.True((bool)Send(HttpMethod.Delete, $"api/v2/StatementsHeader/{series};1")["IsSuccessful"]);
            // Number 2 is deleted with a third path segment of true; the repeat delete of the same
            // key below reports failure.
            Assert.True((bool)Send(HttpMethod.Delete, $"api/v2/StatementsHeader/{series};2;true")["IsSuccessful"]);
            Assert.Equal(0, (int)Send(HttpMethod.Get, $"api/v2/StatementsHeader?q=SERI_NO='{series}'")["TotalCount"]);
            Assert.False((bool)Send(HttpMethod.Delete, $"api/v2/StatementsHeader/{series};2;true")["IsSuccessful"]);
        }

        [Fact]
        public void NewNumberIsTheSeriesNext()
        {
            PostVoucher(false);
            // With number 1 taken, the next number comes back as the string "2".
            Assert.Equal("2", (string)Send(HttpMethod.Post, "api/v2/StatementsHeader/NewNumber", new { Seri_No = series })["Data"]);
        }

        [Fact]
        public void LineWithoutVoucherTypeIsRefusedAndNothingSaved()
        {
            // DekontTip is left out; the error text is the .NET message for reading Value of an
            // empty Nullable, and the zero count shows no part of the voucher was saved.
            var answer = Send(HttpMethod.Post, "api/v2/StatementsHeader", new { Seri_No = series, Kalemler = new[] { new { Kod = "120.01", Tutar = 1 } } });
            Assert.False((bool)answer["IsSuccessful"]);
            Assert.Equal("Nullable object must have a value.", (string)answer["ErrorDesc"]);
            Assert.Equal(0, (int)Send(HttpMethod.Get, $"api/v2/StatementsHeader?q=SERI_NO='{series}'")["TotalCount"]);
        }
    }
}
