/*
 * Drives the ProducerReceipt endpoints: posting receipts numbered per customer, listing them with
 * their lines, reading the next number, renumbering and deleting by a number that contains a
 * slash. It also checks the WorkFlow task endpoint and the definition and service descriptions of
 * both. Each test uses its own random customer code, so numbering always starts at /1.
 */
using System;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IxsaVo.Rest.Tests
{
    [Collection("service")]
    public class ProducerReceiptTests
    {
        private readonly ServiceFixture service;
        private readonly string token;
        /// <summary>
        /// A new "320." code for each test instance keeps each test's receipts and numbers apart.
        /// </summary>
        private readonly string customer = "320." + Guid.NewGuid().ToString("N").Substring(0, 8);

        public ProducerReceiptTests(ServiceFixture service)
        {
            this.service = service;
            token = service.AccessToken();
        }

        private JToken Send(HttpMethod method, string path, object body = null) => service.Send(method, path, token, body);

        /// <summary>
        /// Each receipt has a header Ust with the customer and deductions and two lines in Kalems.
        /// </summary>
        private JToken PostReceipt() => Send(HttpMethod.Post, "api/v2/ProducerReceipt", new
        {
            Ust = new { Cari_Kodu = customer, Stopaj = 2, Borsa = 0.5 },
            Kalems = new object[] { new { Stra_Kod = "A001", STra_GCMIK = 10, STra_BF = 2.5 }, new { Stra_Kod = "A002", STra_GCMIK = 4, STra_BF = 5 } }
        });

        [Fact]
        public void PostedReceiptsGetTheCustomersNumbersAndTotals()
        {
            var first = PostReceipt()["Data"];
            Assert.Equal(customer + "/1", (string)first["Ust"]["FATIRS_NO"]);
            // The gross is 10 × 2.5 + 4 × 5 = 45; the total 42.5 is 45 less 2 + 0.5.
            Assert.Equal(45, (double)first["Ust"]["BRUTTUTAR"]);
            Assert.Equal(42.5, (double)first["Ust"]["Genel_Toplam"]);
            // The second receipt of the customer gets /2, and its lines carry that number too.
            Assert.Equal(customer + "/2", (string)PostReceipt()["Data"]["Kalems"][0]["STra_FATIRSNO"]);
        }

        [Fact]
        public void ListCarriesHeadersAndLines()
        {
            PostReceipt();
            PostReceipt();
            // Sorting FATIRS_NO descending puts /2 at index 0 and /1 at index 1, whose lines keep
            // the posted order.
            var list = Send(HttpMethod.Get, $"api/v2/ProducerReceipt?q=CARI_KODU='{customer}'&sort=FATIRS_NO DESC");
            Assert.Equal(2, (int)list["TotalCount"]);
            Assert.Equal(customer + "/2", (string)list["Data"][0]["Ust"]["FATIRS_NO"]);
            Assert.Equal(new[] { "A001", "A002" }, list["Data"][1]["Kalems"].Select(l => (string)l["Stra_Kod"]));
        }

        [Fact]
        public void ReadLastNumberGivesTheCustomersNext()
        {
            PostReceipt();
            // After one receipt, ReadLastNumber answers /2, the number the next receipt would
            // take.
            Assert.Equal(customer + "/2", (string)Send(HttpMethod.Get, "api/v2/ProducerReceipt/ReadLastNumber?customerCode=" + customer)["Data"]);
        }

        [Fact]
        public void ChangeProducerNumberRenumbersTheReceipt()
        {
            PostReceipt();
            // Data is true when the renumbering happened; /1 no longer exists afterwards, so the
            // second call gives false.
            Assert.True((bool)Send(HttpMethod.Post, "api/v2/ProducerReceipt/ChangeProducerNumber", new { EskiNumara = customer + "/1", YeniNumara = customer + "/9" })["Data"]);
            Assert.Equal(customer + "/9", (string)Send(HttpMethod.Get, $"api/v2/ProducerReceipt?q=CARI_KODU='{customer}'")["Data"].Single()["Kalems"][1]["STra_FATIRSNO"]);
            Assert.False((bool)Send(HttpMethod.Post, "api/v2/ProducerReceipt/ChangeProducerNumber", new { EskiNumara = customer + "/1", YeniNumara = customer + "/8" })["Data"]);
        }

        [Fact]
        public void DeleteTakesTheNumberWithItsSlashes()
        {
            PostReceipt();
            // The number holds a slash, so it spreads over two path segments; a trailing slash is
            // accepted, and the repeat delete without it reaches the same number and gets the
            // not-found message.
            Assert.True((bool)Send(HttpMethod.Delete, $"api/v2/ProducerReceipt/{customer}/1/")["IsSuccessful"]);
            Assert.Equal(0, (int)Send(HttpMethod.Get, $"api/v2/ProducerReceipt?q=CARI_KODU='{customer}'")["TotalCount"]);
            var again = Send(HttpMethod.Delete, $"api/v2/ProducerReceipt/{customer}/1");
            Assert.Equal($"{customer}/1 numaralı müstahsil makbuzu bulunamadı.", (string)again["ErrorDesc"]);
        }

        [Fact]
        public void WorkFlowTaskIsSentFromTheLoggedInUserAndListed()
        {
            var subject = Guid.NewGuid().ToString("N");
            // The recipient sent in lower case comes back upper case, and the sender is taken from
            // the token's user, not from the body.
            var task = Send(HttpMethod.Post, "api/v2/WorkFlow", new { Konu = subject, Alici = "mehmet" })["Data"];
            Assert.Equal("AYSE", (string)task["Gonderen"]);
            Assert.Equal("MEHMET", (string)task["Alici"]);
            Assert.Equal((int)task["Id"], (int)Send(HttpMethod.Get, $"api/v2/WorkFlow?q=KONU='{subject}'")["Data"].Single()["Id"]);
            // An unknown recipient is refused with a message quoting the name as sent.
            Assert.Equal("'nobody' kullanıcısı bulunamadı.", (string)Send(HttpMethod.Post, "api/v2/WorkFlow", new { Konu = subject, Alici = "nobody" })["ErrorDesc"]);
        }

        [Fact]
        public void DefinitionsAndServicesDescribeBoth()
        {
            Assert.Contains("Kalems", service.Get("api/v2/definitions/ProducerReceipt")["Properties"].Select(p => (string)p["Name"]));
            Assert.NotNull(service.Get("api/v2/services/ProducerReceipt")["paths"]["/api/v2/ProducerReceipt/ReadLastNumber"]);
            Assert.Contains("Alici", service.Get("api/v2/definitions/WorkFlow")["Properties"].Select(p => (string)p["Name"]));
            Assert.NotNull(service.Get("api/v2/services/WorkFlow")["paths"]["/api/v2/WorkFlow"]["post"]);
        }
    }
}
