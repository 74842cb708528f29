/*
 * Starts the REST service and the 64-bit helper service in-process, once, and points an HttpClient
 * at the service URL from ServiceParamManager.Self.Param. It also offers helpers that send
 * requests and parse the JSON answers. Send is the single path for requests with a token and a
 * body; both Get overloads wrap it. AccessToken reads the token out of Login, which calls Token to
 * post a password-grant form. Requests block on .Result, so callers get plain synchronous answers.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using IxsaVo.Rest.Core.BLL;

namespace IxsaVo.Rest.Tests
{
    /// <summary>
    /// The service started once, as its exe starts it, with the 64-bit helper service stand-in, for all
    /// the tests.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        private readonly IDisposable service;
        private readonly IDisposable helperService;

        public ServiceFixture()
        {
            service = Service.Program.Start();
            helperService = My64BitService.My64BitServiceHost.Start(ServiceParamManager.Self.Param.My64BitServiceUrl);
            Client = new HttpClient { BaseAddress = new Uri(ServiceParamManager.Self.Param.Url) };
        }

        public HttpClient Client { get; }

        public JToken Get(string path)
        {
            return Send(HttpMethod.Get, path, null, null);
        }

        /// <summary>
        /// The JSON answer to a request sent with the bearer token; body is sent as JSON.
        /// </summary>
        public JToken Send(HttpMethod method, string path, string accessToken, object body)
        {
            var request = new HttpRequestMessage(method, path);
            if (accessToken != null)
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            var response = Client.SendAsync(request).Result;
            var text = response.Content.ReadAsStringAsync().Result;
            // An empty body becomes a JSON null token because JToken.Parse throws on empty text;
            // the HTTP status itself is not returned to the caller.
            return text.Length == 0 ? JValue.CreateNull() : JToken.Parse(text);
        }

        public JToken Get(string path, string accessToken)
        {
            return Send(HttpMethod.Get, path, accessToken, null);
        }

        /// <summary>
        /// The token endpoint's answer to a form.
        /// </summary>
        public JObject Token(params string[] fields)
        {
            var form = new List<KeyValuePair<string, string>>();
            // Fields come as name, value pairs; an odd count makes fields[i + 1] run past the
            // array.
            for (int i = 0; i < fields.Length; i += 2)
                form.Add(new KeyValuePair<string, string>(fields[i], fields[i + 1]));
            // Unlike Send, the answer is parsed as an object with no empty-body case, so an empty
            // or non-object reply throws.
            var response = Client.PostAsync("api/v2/token", new FormUrlEncodedContent(form)).Result;
            return JObject.Parse(response.Content.ReadAsStringAsync().Result);
        }

        public string AccessToken(string user = "AYSE", string password = "ayse123", string branch = "0", string company = "DEMO2024")
        {
            return (string)Login(user, password, branch, company)["access_token"];
        }

        public JObject Login(string user = "AYSE", string password = "ayse123", string branch = "0", string company = "DEMO2024")
        {
            // dbtype, dbuser and dbpassword are fixed here; only user, password, company and
            // branch vary per call.
            return Token("grant_type", "password", "username", user, "password", password, "dbname", company, "branchcode", branch, "dbtype", "0", "dbuser", "erp", "dbpassword", "erp");
        }

        public void Dispose()
        {
            // Disposal runs in reverse order of creation: the client, then the helper service,
            // then the main service.
            Client.Dispose();
            helperService.Dispose();
            service.Dispose();
        }
    }

    /// <summary>
    /// xUnit builds one ServiceFixture for all classes marked [Collection("service")], shares it
    /// among them and runs those classes one after another, not in parallel.
    /// </summary>
    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }
}
