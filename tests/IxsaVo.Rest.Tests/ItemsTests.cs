/*
 * Covers the Items and ItemTransactions endpoints: creating, reading, changing and deleting stock
 * items and their movements, listing with filter, sort and paging, balances computed on request, a
 * user lacking rights, and the definition and service descriptions. Items are created through the
 * API under a per-test prefix, and movements are posted against them to drive the balance checks.
 */
using System;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace IxsaVo.Rest.Tests
{
    [Collection("service")]
    public class ItemsTests
    {
        private readonly ServiceFixture service;
        private readonly string token;
        /// <summary>
        /// A "T" plus 8 random characters, new for each test instance, so LIKE 'prefix%' matches
        /// only this test's items.
        /// </summary>
        private readonly string prefix = "T" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();

        public ItemsTests(ServiceFixture service)
        {
            this.service = service;
            token = service.AccessToken();
        }

        private JToken Send(HttpMethod method, string path, object body = null) => service.Send(method, path, token, body);

        /// <summary>
        /// The code and branch sit inside the StokTemelBilgi part of the item; the branch defaults
        /// to 0.
        /// </summary>
        private JToken PostItem(string code, int branch = 0) => Send(HttpMethod.Post, "api/v2/Items", new { StokTemelBilgi = new { Stok_Kodu = code, Sube_Kodu = branch } });

        /// <summary>
        /// GCKod "G" adds to the balance and "C" takes away, as the 10 − 4 = 6 check below shows.
        /// </summary>
        private JToken PostMovement(string code, int depot, string inOut, double quantity) =>
            Send(HttpMethod.Post, "api/v2/ItemTransactions", new { Stok_Kodu = code, Depo_Kodu = depot, GCKod = inOut, Miktar = quantity });

        [Fact]
        public void ListIsFilteredSortedPagedAndCarriesBalances()
        {
            PostItem(prefix + "1");
            PostItem(prefix + "2");
            PostMovement(prefix + "1", 1, "G", 10);
            PostMovement(prefix + "1", 1, "C", 4);
            PostMovement(prefix + "1", 0, "G", 7);

            // With limit=1 and STOK_KODU DESC, offset 0 returns prefix+"2" and offset 1 returns
            // prefix+"1". GETITEMBALANCE asks for StokBakiyesi on each item.
            var query = $"api/v2/Items?q=STOK_KODU LIKE '{prefix}%'&sort=STOK_KODU DESC&limit=1&customParam=GETITEMBALANCE";
            var first = Send(HttpMethod.Get, query + "&offset=0");
            // TotalCount counts every match, here 2, not just the one row on the page.
            Assert.Equal(2, (int)first["TotalCount"]);
            Assert.Equal(prefix + "2", (string)first["Data"].Single()["StokTemelBilgi"]["Stok_Kodu"]);
            var second = Send(HttpMethod.Get, query + "&offset=1")["Data"].Single()["StokTemelBilgi"];
            Assert.Equal(prefix + "1", (string)second["Stok_Kodu"]);
            // 6 is the 10 in minus the 4 out at depot 1; the 7 posted to depot 0 does not enter
            // the balance.
            Assert.Equal(6, (double)second["StokBakiyesi"]);
        }

        [Fact]
        public void PostedItemIsReadBackById()
        {
            Assert.True((bool)PostItem(prefix, 1)["IsSuccessful"]);
            var item = Send(HttpMethod.Get, "api/v2/Items/" + prefix)["Data"];
            Assert.Equal(1, (int)item["StokTemelBilgi"]["Sube_Kodu"]);
            // Reading by code returns both parts of the item, and each carries the item code.
            Assert.Equal(prefix, (string)item["StokEkBilgi"]["Stok_Kodu"]);
        }

        [Fact]
        public void PutChangesTheItem()
        {
            PostItem(prefix, 1);
            // The body holds only the branch; the item is picked by the code in the path.
            Send(HttpMethod.Put, "api/v2/Items/" + prefix, new { StokTemelBilgi = new { Sube_Kodu = 0 } });
            Assert.Equal(0, (int)Send(HttpMethod.Get, "api/v2/Items/" + prefix)["Data"]["StokTemelBilgi"]["Sube_Kodu"]);
        }

        [Fact]
        public void PatchIsNotSupported()
        {
            var answer = Send(new HttpMethod("PATCH"), "api/v2/Items/" + prefix, new { });
            Assert.False((bool)answer["IsSuccessful"]);
            Assert.Equal("METHOD_NOT_SUPPORTED", (string)answer["ErrorDesc"]);
        }

        [Fact]
        public void DeletedItemIsGone()
        {
            PostItem(prefix);
            // A successful item delete answers with an empty string as Data, and a later read
            // gives null Data.
            Assert.Equal("", (string)Send(HttpMethod.Delete, "api/v2/Items/" + prefix)["Data"]);
            Assert.Equal(JTokenType.Null, Send(HttpMethod.Get, "api/v2/Items/" + prefix)["Data"].Type);
        }

        [Fact]
        public void PrimaryInfoListHoldsThePrimaryPartOnly()
        {
            PostItem(prefix, 1);
            var list = Send(HttpMethod.Get, $"api/v2/Items/PrimInfo?q=STOK_KODU='{prefix}'");
            Assert.Equal(1, (int)list["Data"].Single()["Sube_Kodu"]);
        }

        [Fact]
        public void MovementsAreListedReadChangedAndDeleted()
        {
            PostItem(prefix);
            // INCKEYNO from the post answer is the key the by-id movement routes take.
            var key = (int)PostMovement(prefix, 1, "G", 5)["Data"]["INCKEYNO"];
            PostMovement(prefix, 1, "C", 2);
            Assert.Equal(2, (int)Send(HttpMethod.Get, $"api/v2/ItemTransactions?q=STOK_KODU='{prefix}'")["TotalCount"]);

            Send(HttpMethod.Put, "api/v2/ItemTransactions/" + key, new { Miktar = 8 });
            Assert.Equal(8, (double)Send(HttpMethod.Get, "api/v2/ItemTransactions/" + key)["Data"]["Miktar"]);
            // After the first movement changes from 5 to 8, the balance is 8 in minus 2 out, 6.
            Assert.Equal(6, (double)Send(HttpMethod.Get, $"api/v2/Items/{prefix}?customParam=GETITEMBALANCE")["Data"]["StokTemelBilgi"]["StokBakiyesi"]);

            Assert.True((bool)Send(HttpMethod.Delete, "api/v2/ItemTransactions/" + key)["IsSuccessful"]);
            Assert.False((bool)Send(HttpMethod.Get, "api/v2/ItemTransactions/" + key)["IsSuccessful"]);
            // Reading or deleting a removed movement both come back unsuccessful.
            Assert.False((bool)Send(HttpMethod.Delete, "api/v2/ItemTransactions/" + key)["IsSuccessful"]);
        }

        [Fact]
        public void UserWithoutTheListingRightIsRefused()
        {
            // A second user logged in on branch "1" is refused on both listings, and the error
            // text carries the rights message.
            var other = service.AccessToken("MEHMET", "mehmet123", "1");
            var answer = service.Get("api/v2/Items", other);
            Assert.False((bool)answer["IsSuccessful"]);
            Assert.Contains("yetkisi yok", (string)answer["ErrorDesc"]);
            Assert.False((bool)service.Get("api/v2/ItemTransactions", other)["IsSuccessful"]);
        }

        [Fact]
        public void DefinitionsAndServicesDescribeBoth()
        {
            Assert.Contains("Stok_Kodu", service.Get("api/v2/definitions/ItemTransactions")["Properties"].Select(p => (string)p["Name"]));
            Assert.Equal("Primary information (STSABIT).", (string)service.Get("api/v2/definitions/Items")["Properties"][1]["Description"]);
            Assert.NotNull(service.Get("api/v2/services/Items")["paths"]["/api/v2/Items/PrimInfo"]);
            // The post operation of ItemTransactions carries exactly one tag.
            Assert.Single(service.Get("api/v2/services/ItemTransactions")["paths"]["/api/v2/ItemTransactions"]["post"]["tags"]);
        }
    }
}
