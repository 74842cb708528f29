// Stand-in for Swashbuckle.Core, which the registry does not serve. It holds only the members this
// project calls: it builds a swagger 2.0 document from Web API's ApiExplorer and serves it at
// swagger/docs/{apiVersion}. It is written from this project's calls, not from the library.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger.Annotations;

namespace Swashbuckle.Swagger
{
    public interface ISwaggerProvider
    {
        /// <summary>
        /// The document of the given version; null when the version is unknown.
        /// </summary>
        SwaggerDocument GetSwagger(string rootUrl, string apiVersion);
    }

    public class SwaggerGenerator : ISwaggerProvider
    {
        private readonly IApiExplorer apiExplorer;
        private readonly IDictionary<string, string> versions;
        private readonly Func<ApiDescription, string, bool> versionSupportResolver;
        private readonly IEnumerable<IDocumentFilter> documentFilters;
        private readonly IEnumerable<IOperationFilter> operationFilters;

        /// <summary>
        /// With no versions given, every version is served with all the routes.
        /// </summary>
        public SwaggerGenerator(IApiExplorer apiExplorer, IDictionary<string, string> versions, Func<ApiDescription, string, bool> versionSupportResolver,
            IEnumerable<IDocumentFilter> documentFilters, IEnumerable<IOperationFilter> operationFilters)
        {
            this.apiExplorer = apiExplorer;
            this.versions = versions;
            this.versionSupportResolver = versionSupportResolver;
            this.documentFilters = documentFilters;
            this.operationFilters = operationFilters;
        }

        public SwaggerDocument GetSwagger(string rootUrl, string apiVersion)
        {
            string title = apiVersion;
            // An unknown version gives null in this stub, unlike Swashbuckle, which throws
            // UnknownApiVersion.
            if (versions.Count > 0 && !versions.TryGetValue(apiVersion, out title))
                return null;

            var root = new Uri(rootUrl);
            var registry = new SchemaRegistry();
            var document = new SwaggerDocument
            {
                info = new Info { version = apiVersion, title = title },
                host = root.Authority,
                basePath = root.AbsolutePath.TrimEnd('/') == "" ? "/" : root.AbsolutePath.TrimEnd('/'),
                schemes = new List<string> { root.Scheme }
            };

            foreach (var api in apiExplorer.ApiDescriptions.Where(a => versionSupportResolver == null || versionSupportResolver(a, apiVersion)))
            {
                var path = "/" + api.RelativePath.Split('?')[0].Replace("{*", "{");
                if (!document.paths.TryGetValue(path, out var item))
                    document.paths[path] = item = new PathItem();
                // A verb with no matching PathItem field, such as HEAD or OPTIONS, is left out of
                // the document, though Swashbuckle lists those two.
                var field = typeof(PathItem).GetField(api.HttpMethod.Method.ToLowerInvariant());
                // A second action on the same path and verb is skipped here and the first one is
                // kept, whereas Swashbuckle throws NotSupportedException unless a
                // conflicting-actions resolver is configured.
                if (field == null || field.GetValue(item) != null)
                    continue;
                var operation = CreateOperation(api, path, registry);
                foreach (var filter in operationFilters)
                    filter.Apply(operation, registry, api);
                field.SetValue(item, operation);
            }

            foreach (var filter in documentFilters)
                filter.Apply(document, registry, apiExplorer);
            document.definitions = registry.Definitions;
            return document;
        }

        private static Operation CreateOperation(ApiDescription api, string path, SchemaRegistry registry)
        {
            var operation = new Operation
            {
                tags = new List<string> { api.ActionDescriptor.ControllerDescriptor.ControllerName },
                summary = api.Documentation,
                operationId = api.ActionDescriptor.ControllerDescriptor.ControllerName + "_" + api.ActionDescriptor.ActionName,
                produces = new List<string> { "application/json", "text/json" },
                parameters = api.ParameterDescriptions.Select(p => p.Source == ApiParameterSource.FromBody
                    ? new Parameter { name = p.Name, @in = "body", description = p.Documentation, required = true, schema = registry.GetOrRegister(p.ParameterDescriptor.ParameterType) }
                    : new Parameter { name = p.Name, @in = path.Contains("{" + p.Name + "}") ? "path" : "query", description = p.Documentation, required = path.Contains("{" + p.Name + "}") || !p.ParameterDescriptor.IsOptional, type = registry.GetOrRegister(p.ParameterDescriptor.ParameterType).type ?? "string" }).ToList()
            };
            if (operation.parameters.Any(p => p.@in == "body"))
                operation.consumes = new List<string> { "application/json", "text/json" };

            var responseType = api.ResponseDescription.ResponseType ?? api.ResponseDescription.DeclaredType;
            operation.responses["200"] = new Response { description = "OK", schema = responseType == null ? null : registry.GetOrRegister(responseType) };
            foreach (var attribute in api.ActionDescriptor.GetCustomAttributes<SwaggerResponseAttribute>())
                operation.responses[((int)attribute.StatusCode).ToString()] = new Response { description = attribute.StatusCode.ToString() };
            return operation;
        }
    }
}
