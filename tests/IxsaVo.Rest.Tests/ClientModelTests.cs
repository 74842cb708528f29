/*
 * Checks that Serialize on the client models writes only the members that were set, at every level
 * of nesting, and that its JSON deserializes back to the values that were set.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using IxsaVo.Rest.Client.Model.IxsaVo;
using Xunit;

namespace IxsaVo.Rest.Tests
{
    public class ClientModelTests
    {
        [Fact]
        public void SerializeLeavesUnsetMembersOutAndSetOnesRoundTrip()
        {
            var invoice = new ItemSlips
            {
                Seri = "A",
                FatUst = new ItemSlipsHeader { CariKod = "120.01" },
                Kalems = new List<ItemSlipLines> { new ItemSlipLines { StokKodu = "A001", STra_GCMIK = 2 }, new ItemSlipLines { StokKodu = "A002", STra_NF = 40 } }
            };
            var json = JObject.Parse(invoice.Serialize());
            Assert.Null(json["Name"]);
            Assert.Null(json["EIrsEkBilgi"]);
            // The first line set STra_GCMIK but never STra_NF, so its STra_NF key must be absent;
            // the round trip below still finds 40 on the second line, where STra_NF was set.
            Assert.Null(json["Kalems"][0]["STra_NF"]);

            var back = JsonConvert.DeserializeObject<ItemSlips>(invoice.Serialize());
            Assert.Equal("120.01", back.FatUst.CariKod);
            Assert.Equal(40, back.Kalems[1].STra_NF);

            var customer = JObject.Parse(new ARPs { Name = "120.01" }.Serialize());
            // Casting to IDictionary exposes the keys, so the check needs Name to be the only key.
            // No default or null member may reach the output.
            Assert.Equal(new[] { "Name" }, ((IDictionary<string, JToken>)customer).Keys);
        }
    }
}
