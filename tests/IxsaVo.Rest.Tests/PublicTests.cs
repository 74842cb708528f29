/*
 * Checks the public routes, which are called without a token: ping, version numbers, company and
 * branch lists, the licence lookup and the Swagger document. One test flips a setting on
 * ServiceParamManager.Self that the running service reads, and puts it back afterwards.
 */
using System.Linq;
using System.Net;
using Xunit;
using IxsaVo.Rest.Core.BLL;

namespace IxsaVo.Rest.Tests
{
    [Collection("service")]
    public class PublicTests
    {
        private readonly ServiceFixture service;

        public PublicTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void PingAnswersOk()
        {
            // Only the end of the ping text is fixed; what comes before "> OK" is not checked.
            Assert.EndsWith("> OK", (string)service.Get("api/v2/public/Ping"));
        }

        [Fact]
        public void VersionsComeFromTheErp()
        {
            Assert.Equal("9.1.07", (string)service.Get("api/v2/public/Version"));
            Assert.Equal(1, (int)service.Get("api/v2/public/DorlevelMinorVersion"));
            Assert.Equal(9, (int)service.Get("api/v2/public/DorlevelMasterVersion"));
        }

        [Fact]
        public void CompanyListNamesEachCompanyWithItsYear()
        {
            // Each company comes as one text line giving its name and year.
            Assert.Contains("Sirket Adi : DEMO2024, Sirket Yili : 2024", service.Get("api/v2/public/CompanyList").Select(t => (string)t));
        }

        [Fact]
        public void AuthorizedBranchesOfAUserListsHisBranchesOnly()
        {
            var branches = service.Get("api/v2/public/AuthorizedBranches?company=DEMO2024&username=Mehmet")["Data"];
            Assert.Equal("IZMIR", (string)branches.Single()["SubeIsmi"]);
            // An unknown user gets an empty Data list, not an error.
            Assert.Empty(service.Get("api/v2/public/AuthorizedBranches?company=DEMO2024&username=nobody")["Data"]);
        }

        [Fact]
        public void AuthorizedBranchesOfAnIdmUserListsEachCompany()
        {
            // With an IDM user id instead of company and user name, the answer lists companies,
            // each with its branches in SubeInfos.
            var companies = service.Get("api/v2/public/AuthorizedBranches?idmUserId=idm-ayse")["Data"];
            Assert.Equal(new[] { "DEMO2024", "DEMO2023" }, companies.Select(c => (string)c["SirketAdi"]));
            Assert.Equal(2, companies[0]["SubeInfos"].Count());
        }

        [Fact]
        public void LicenceServerRefusesTheKey()
        {
            // The setting is shared by the whole service, so finally restores true for the other
            // tests. With it false the route answers with a refusal naming the key; with it true
            // the same route is NotFound.
            ServiceParamManager.Self.Param.IsSwaggerActivated = false;
            try
            {
                var result = service.Get("api/v2/public/GetLicInfo/KEY-1");
                Assert.False((bool)result["IsSuccessful"]);
                Assert.Contains("KEY-1", (string)result["ErrorDesc"]);
            }
            finally
            {
                ServiceParamManager.Self.Param.IsSwaggerActivated = true;
            }
            Assert.Equal(HttpStatusCode.NotFound, service.Client.GetAsync("api/v2/public/GetLicInfo/KEY-1").Result.StatusCode);
        }

        [Fact]
        public void SwaggerDocumentListsTheRoutes()
        {
            var document = service.Get("swagger/docs/v2");
            Assert.Equal("IxsaVo Rest Service v2", (string)document["info"]["title"]);
            // The third x-category entry of the ping operation is "Public".
            Assert.Equal("Public", (string)document["paths"]["/api/v2/public/Ping"]["get"]["x-category"][2]);
            // Only the v2 document is served; asking for v1 gives NotFound.
            Assert.Equal(HttpStatusCode.NotFound, service.Client.GetAsync("swagger/docs/v1").Result.StatusCode);
        }
    }
}
