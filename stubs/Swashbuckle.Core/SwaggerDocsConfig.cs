// Part of the Swashbuckle.Core stand-in (see Swagger/SwaggerGenerator.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json;
using Swashbuckle.Swagger;

namespace Swashbuckle.Application
{
    public class SwaggerDocsConfig
    {
        private readonly Dictionary<string, string> versions = new Dictionary<string, string>();
        private Func<ApiDescription, string, bool> versionSupportResolver;
        private readonly List<Func<IDocumentFilter>> documentFilters = new List<Func<IDocumentFilter>>();
        private readonly List<Func<IOperationFilter>> operationFilters = new List<Func<IOperationFilter>>();

        public InfoBuilder SingleApiVersion(string version, string title)
        {
            versions.Clear();
            versionSupportResolver = null;
            versions[version] = title;
            return new InfoBuilder();
        }

        public void MultipleApiVersions(Func<ApiDescription, string, bool> versionSupportResolver, Action<VersionInfoBuilder> configure)
        {
            versions.Clear();
            this.versionSupportResolver = versionSupportResolver;
            configure(new VersionInfoBuilder(versions));
        }

        public void DocumentFilter<TFilter>() where TFilter : IDocumentFilter, new()
        {
            documentFilters.Add(() => new TFilter());
        }

        public void OperationFilter<TFilter>() where TFilter : IOperationFilter, new()
        {
            operationFilters.Add(() => new TFilter());
        }

        public ISwaggerProvider GetSwaggerProvider(HttpConfiguration configuration)
        {
            return new SwaggerGenerator(configuration.Services.GetApiExplorer(), versions, versionSupportResolver,
                documentFilters.Select(f => f()).ToList(), operationFilters.Select(f => f()).ToList());
        }

        public static string ToJson(SwaggerDocument document)
        {
            return JsonConvert.SerializeObject(document, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }

    public class VersionInfoBuilder
    {
        private readonly IDictionary<string, string> versions;

        public VersionInfoBuilder(IDictionary<string, string> versions)
        {
            this.versions = versions;
        }

        public InfoBuilder Version(string version, string title)
        {
            versions[version] = title;
            return new InfoBuilder();
        }
    }

    /// <summary>
    /// Empty in this stub, unlike Swashbuckle's InfoBuilder, which sets a version's description,
    /// terms of service, contact and licence.
    /// </summary>
    public class InfoBuilder
    {
    }

    public static class HttpConfigurationExtensions
    {
        /// <summary>
        /// Serves the document of a version at swagger/docs/{apiVersion}.
        /// </summary>
        public static void EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure = null)
        {
            // EnableSwagger returns nothing here, whereas Swashbuckle's returns a
            // SwaggerEnabledConfiguration, on which EnableSwaggerUi is called.
            var config = new SwaggerDocsConfig();
            configure?.Invoke(config);
            httpConfig.Routes.MapHttpRoute("swagger_docs", "swagger/docs/{apiVersion}", null, null, new SwaggerDocsHandler(httpConfig, config));
        }
    }

    internal class SwaggerDocsHandler : HttpMessageHandler
    {
        private readonly HttpConfiguration httpConfig;
        private readonly SwaggerDocsConfig config;

        public SwaggerDocsHandler(HttpConfiguration httpConfig, SwaggerDocsConfig config)
        {
            this.httpConfig = httpConfig;
            this.config = config;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var rootUrl = request.RequestUri.GetLeftPart(UriPartial.Authority) + request.GetRequestContext().VirtualPathRoot;
            var document = config.GetSwaggerProvider(httpConfig).GetSwagger(rootUrl, (string)request.GetRouteData().Values["apiVersion"]);
            var response = document == null
                ? new HttpResponseMessage(HttpStatusCode.NotFound)
                : new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(SwaggerDocsConfig.ToJson(document), Encoding.UTF8, "application/json") };
            return Task.FromResult(response);
        }
    }
}
