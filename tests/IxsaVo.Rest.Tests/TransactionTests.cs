/*
 * Tests the service's transaction endpoints. After OpenTransaction, writes to ProducerReceipt and
 * Items are queued instead of saved; CommitTransaction saves the queue in order and returns each
 * write's answer, while RollBackTransaction drops it. Receipts counts saved receipts for this
 * instance's customer code, which is how each test shows nothing was written early. A second open
 * while one is open is refused, and a commit with none open fails.
 */
using System;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IxsaVo.Rest.Tests
{
    /// <summary>
    /// Runs in the other company, so that a transaction left open cannot take the other tests' writes.
    /// </summary>
    [Collection("service")]
    public class TransactionTests
    {
        private readonly ServiceFixture service;
        private readonly string token;
        /// <summary>
        /// 340. plus eight hex digits, new per test, so receipt counts start at zero.
        /// </summary>
        private readonly string customer = "340." + Guid.NewGuid().ToString("N").Substring(0, 8);

        public TransactionTests(ServiceFixture service)
        {
            this.service = service;
            // Logs in to DEMO2023 instead of the fixture's default company.
            token = service.AccessToken(company: "DEMO2023");
        }

        private JToken Send(HttpMethod method, string path, object body = null) => service.Send(method, path, token, body);

        private JToken PostReceipt(string cariKodu) => Send(HttpMethod.Post, "api/v2/ProducerReceipt", new
        {
            Ust = new { Cari_Kodu = cariKodu },
            Kalems = new[] { new { Stra_Kod = "A001", STra_GCMIK = 2, STra_BF = 3 } }
        });

        private int Receipts() => (int)Send(HttpMethod.Get, $"api/v2/ProducerReceipt?q=CARI_KODU='{customer}'")["TotalCount"];

        [Fact]
        public void OpenedTransactionQueuesTheWrites()
        {
            Assert.True((bool)Send(HttpMethod.Post, "api/v2/OpenTransaction")["IsSuccessful"]);
            try
            {
                // The write is taken into the queue and answered with this ErrorDesc instead of a
                // saved record.
                Assert.Equal("Transaction_Opered", (string)PostReceipt(customer)["ErrorDesc"]);
                Assert.Equal(0, Receipts());
                Assert.False((bool)Send(HttpMethod.Post, "api/v2/OpenTransaction")["IsSuccessful"]);
            }
            finally
            {
                // Rolled back even when an assertion fails, so no transaction stays open for later
                // tests.
                Send(HttpMethod.Post, "api/v2/RollBackTransaction");
            }
        }

        [Fact]
        public void CommitSavesTheQueuedWritesInOrder()
        {
            Send(HttpMethod.Post, "api/v2/OpenTransaction");
            PostReceipt(customer);
            PostReceipt(customer);
            Assert.Equal("RecordAddedToTransaction", (string)Send(HttpMethod.Post, "api/v2/Items", new { StokTemelBilgi = new { Stok_Kodu = customer } })["ErrorDesc"]);
            Assert.Equal(0, Receipts());

            var results = Send(HttpMethod.Post, "api/v2/CommitTransaction");
            Assert.True((bool)results["IsSuccessful"]);
            // Results come in queue order: the first two are the receipts, numbered customer/1 and
            // customer/2, and the Items write follows.
            Assert.Equal(new[] { customer + "/1", customer + "/2" }, results["Data"].Take(2).Select(r => (string)r["Data"]["Ust"]["FATIRS_NO"]));
            Assert.Equal(2, Receipts());
            Assert.Equal(customer, (string)Send(HttpMethod.Get, "api/v2/Items/" + customer)["Data"]["StokTemelBilgi"]["Stok_Kodu"]);
        }

        [Fact]
        public void RollBackDropsTheQueue()
        {
            Send(HttpMethod.Post, "api/v2/OpenTransaction");
            PostReceipt(customer);
            // Data is the count of queued writes dropped, here the single receipt.
            Assert.Equal(1, (int)Send(HttpMethod.Post, "api/v2/RollBackTransaction")["Data"]);
            Assert.Equal(0, Receipts());
            Assert.False((bool)Send(HttpMethod.Post, "api/v2/CommitTransaction")["IsSuccessful"]);
        }

        [Fact]
        public void CommitWhoseSecondWriteFailsSavesNone()
        {
            Send(HttpMethod.Post, "api/v2/OpenTransaction");
            PostReceipt(customer);
            // A receipt with no customer code is queued as well; it fails only at commit, reported
            // as write 2, and the first receipt is not kept either.
            PostReceipt(null);
            var answer = Send(HttpMethod.Post, "api/v2/CommitTransaction");
            Assert.False((bool)answer["IsSuccessful"]);
            Assert.Equal("2. kayıt (PostInternal): Cari kodu girilmedi.", (string)answer["ErrorDesc"]);
            Assert.Equal(0, Receipts());
        }
    }
}
