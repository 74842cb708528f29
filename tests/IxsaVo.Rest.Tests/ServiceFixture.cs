using System;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using Xunit;
using IxsaVo.Rest.Core.BLL;

namespace IxsaVo.Rest.Tests
{
    /// <summary>
    /// The service started once, as its exe starts it, for all the tests.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        private readonly IDisposable service;

        public ServiceFixture()
        {
            service = Service.Program.Start();
            Client = new HttpClient { BaseAddress = new Uri(ServiceParamManager.Self.Param.Url) };
        }

        public HttpClient Client { get; }

        public JToken Get(string path)
        {
            var response = Client.GetAsync(path).Result;
            return JToken.Parse(response.Content.ReadAsStringAsync().Result);
        }

        public void Dispose()
        {
            Client.Dispose();
            service.Dispose();
        }
    }

    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
