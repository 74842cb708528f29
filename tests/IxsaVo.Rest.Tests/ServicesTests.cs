/*
 * Checks the service catalogue endpoints on the shared service: the Swagger document of all
 * services, which is refused without a bearer token, and the describe catalogue, whose version,
 * base path and API entries follow the request.
 */
using System.Linq;
using System.Net;
using Xunit;

namespace IxsaVo.Rest.Tests
{
    [Collection("service")]
    public class ServicesTests
    {
        private readonly ServiceFixture service;

        public ServicesTests(ServiceFixture service)
        {
            this.service = service;
        }

        [Fact]
        public void SwaggerOfAllServicesNeedsAToken()
        {
            // Sent straight through the client, so no Authorization header is set.
            Assert.Equal(HttpStatusCode.Unauthorized, service.Client.GetAsync("api/v2/services").Result.StatusCode);
            var document = service.Get("api/v2/services", service.AccessToken());
            Assert.Equal("IxsaVo Rest Service v2", (string)document["info"]["title"]);
            // x-category is an array whose third entry names the category.
            Assert.Equal("Public", (string)document["paths"]["/api/v2/public/Ping"]["get"]["x-category"][2]);
            // The Swagger docs route itself is left out of the listed paths.
            Assert.Null(document["paths"]["/swagger/docs/{apiVersion}"]);
        }

        [Fact]
        public void CatalogueCarriesTheRequestsVersionAndUrl()
        {
            var catalogue = service.Get("api/v2/services/describe", service.AccessToken());
            Assert.Equal("v2", (string)catalogue["apiVersion"]);
            Assert.Equal(service.Client.BaseAddress.ToString(), (string)catalogue["basePath"]);
            Assert.Equal(13, catalogue["apis"].Count());
            Assert.All(catalogue["apis"], api => Assert.StartsWith("/api/v2/services/", (string)api["schema"]["href"]));
        }
    }
}
