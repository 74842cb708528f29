/*
 * Exercises the finished-goods receipt endpoints against a production order and recipe that each
 * test writes straight into the database through the service's query endpoint. A receipt is first
 * built from the order with GetFromProductionOrder, then saved, produced, listed, read by number
 * or deleted. Stock effects are checked by summing movement rows for each item code. The random
 * code ties the order, product and materials of one test together.
 */
using System;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IxsaVo.Rest.Tests
{
    [Collection("service")]
    public class FinishedGoodsReceiptTests
    {
        private readonly ServiceFixture service;
        private readonly string token;
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own 10-character
        /// code and its own order, product and materials, and rows left by other tests never reach
        /// its lookups or balances.
        /// </summary>
        private readonly string code = Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();

        public FinishedGoodsReceiptTests(ServiceFixture service)
        {
            this.service = service;
            token = service.AccessToken();
            // A production order of 4 of product code+M, whose recipe takes 2 of code+1 and 1 of code+2.
            Sql($"INSERT INTO ISEMRI (ISEMRINO, STOK_KODU, MIKTAR, DEPO_KODU) VALUES ('{code}', '{code}M', 4, 1)");
            // Both recipe rows go in one statement with SIRA 1 and 2, which is the line order the
            // tests below expect in Kalem.
            Sql($"INSERT INTO RECETE (MAMUL_KODU, SIRA, HAM_KODU, MIKTAR) VALUES ('{code}M', 1, '{code}1', 2), ('{code}M', 2, '{code}2', 1)");
        }

        private JToken Send(HttpMethod method, string path, object body = null) => service.Send(method, path, token, body);

        /// <summary>
        /// Setup and checks run T-SQL through the service itself with the test token, so they see
        /// the same database the service reads; only the Data part of the answer is returned.
        /// </summary>
        private JToken Sql(string sql) => Send(HttpMethod.Post, "api/v2/Queries", new { TSql = sql })["Data"];

        private JToken FromOrder() => Send(HttpMethod.Get, "api/v2/FinishedGoodsReceiptWChanges/GetFromProductionOrder/" + code)["Data"];

        /// <summary>
        /// Sums incoming minus outgoing quantity over all STOKPH rows of one item; COALESCE turns
        /// an item with no movements into 0 instead of null.
        /// </summary>
        private double Balance(string item) => (double)Sql($"SELECT COALESCE(SUM(TOP_GIRIS_MIK - TOP_CIKIS_MIK), 0) B FROM STOKPH WHERE STOK_KODU = '{item}'").Single()["b"];

        [Fact]
        public void ProductionOrderGivesTheProductAndItsRecipeLines()
        {
            var receipt = FromOrder();
            Assert.Equal(code + "M", (string)receipt["UretSon_Mamul"]);
            // Each line is the recipe quantity per unit times the order quantity: 2 × 4 = 8 and 1
            // × 4 = 4. The receipt has no number yet because it is not stored.
            Assert.Equal(new[] { 8.0, 4.0 }, receipt["Kalem"].Select(l => (double)l["Miktar"]));
            Assert.Null(receipt["UretSon_FisNo"]);
        }

        [Fact]
        public void UnknownProductionOrderIsRefused()
        {
            var answer = Send(HttpMethod.Get, "api/v2/FinishedGoodsReceiptWChanges/GetFromProductionOrder/" + code + "X");
            Assert.False((bool)answer["IsSuccessful"]);
            Assert.Equal(code + "X numaralı iş emri bulunamadı.", (string)answer["ErrorDesc"]);
        }

        [Fact]
        public void SaveStoresTheChangedLinesWithoutMovingStock()
        {
            var receipt = FromOrder();
            receipt["Kalem"][0]["Miktar"] = 9;
            // Save answers with the stored receipt, whose UretSon_FisNo is the number used to read
            // it back.
            var number = (string)Send(HttpMethod.Post, "api/v2/FinishedGoodsReceiptWChanges/Save", receipt)["Data"]["UretSon_FisNo"];
            Assert.Equal(9, (double)Send(HttpMethod.Get, "api/v2/FinishedGoodsReceiptWChanges/" + number)["Data"]["Kalem"][0]["Miktar"]);
            // A zero balance for the changed material shows that Save stores lines but writes no
            // movement.
            Assert.Equal(0, Balance(code + "1"));
        }

        [Fact]
        public void ReceiptProduceMovesTheStock()
        {
            Send(HttpMethod.Post, "api/v2/FinishedGoodsReceiptWChanges/ReceiptProduce", FromOrder());
            // Producing the order of 4 adds 4 of the product and takes out 8 and 4 of the two
            // materials, matching the line quantities.
            Assert.Equal(4, Balance(code + "M"));
            Assert.Equal(-8, Balance(code + "1"));
            Assert.Equal(-4, Balance(code + "2"));
        }

        [Fact]
        public void ListAndByIdCarryTheLines()
        {
            var number = (string)Send(HttpMethod.Post, "api/v2/FinishedGoodsReceiptWChanges/Save", FromOrder())["Data"]["UretSon_FisNo"];
            // Filtering on URETSON_SIPNO with this test's order code leaves exactly one receipt.
            var list = Send(HttpMethod.Get, $"api/v2/FinishedGoodsReceiptWChanges?q=URETSON_SIPNO='{code}'");
            Assert.Equal(number, (string)list["Data"].Single()["UretSon_FisNo"]);
            Assert.Equal(2, list["Data"][0]["Kalem"].Count());
            Assert.Equal(code + "2", (string)Send(HttpMethod.Get, "api/v2/FinishedGoodsReceiptWChanges/" + number)["Data"]["Kalem"][1]["StokKodu"]);
        }

        [Fact]
        public void DeleteRemovesTheReceiptAndItsMovements()
        {
            var number = (string)Send(HttpMethod.Post, "api/v2/FinishedGoodsReceiptWChanges/ReceiptProduce", FromOrder())["Data"]["UretSon_FisNo"];
            Assert.True((bool)Send(HttpMethod.Delete, "api/v2/FinishedGoodsReceiptWChanges/" + number)["IsSuccessful"]);
            Assert.Equal(0, Balance(code + "M"));
            Assert.Equal(JTokenType.Null, Send(HttpMethod.Get, "api/v2/FinishedGoodsReceiptWChanges/" + number)["Data"].Type);
            // A second delete of the same number is refused, since the receipt is already gone.
            Assert.False((bool)Send(HttpMethod.Delete, "api/v2/FinishedGoodsReceiptWChanges/" + number)["IsSuccessful"]);
        }

        [Fact]
        public void DefinitionsAndServicesDescribeTheReceipt()
        {
            Assert.Contains("Kalem", service.Get("api/v2/definitions/FinishedGoodsReceiptWChanges")["Properties"].Select(p => (string)p["Name"]));
            Assert.NotNull(service.Get("api/v2/services/FinishedGoodsReceiptWChanges")["paths"]["/api/v2/FinishedGoodsReceiptWChanges/ReceiptProduce"]);
        }
    }
}
