/*
 * Builds swagger JSON on demand from the live Web API configuration, either for the whole service
 * or cut down to one controller's operations. Configuration must be set before
 * GetServiceDescription is called, because each call creates the swagger provider from it. For a
 * single service, paths are filtered by tag, and then the definitions are pruned to those
 * reachable from the kept paths.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.Http;
using Newtonsoft.Json;
using Swashbuckle.Application;
using Swashbuckle.Swagger;
using IxsaVo.Rest.Core.Models;
using IxsaVo.Rest.Service.Config;

namespace IxsaVo.Rest.Service.Helper
{
    public class SwaggerHelper
    {
        /// <summary>
        /// One shared instance, whose Configuration is set at startup and read on every call.
        /// </summary>
        public static SwaggerHelper Self { get; } = new SwaggerHelper();

        /// <summary>
        /// The service's Web API configuration, whose routes the documents describe.
        /// </summary>
        public HttpConfiguration Configuration { get; set; }

        /// <summary>
        /// The swagger document of one service (the routes of its X_v2_ controller), or of all of
        /// them for "swagger", built with SwaggerConfig's settings; null when the service has no routes.
        /// </summary>
        public string GetServiceDescription(string serviceName, string version, TaskParams tp)
        {
            // Uses the Url of the request's QueryManager as the document's root when there is one.
            // Otherwise it uses a localhost default.
            var rootUrl = (tp.Get("query") as QueryManager)?.qpm.Url ?? "http://localhost/";
            var document = SwaggerConfig.SwaggerDocsConfig.GetSwaggerProvider(Configuration).GetSwagger(rootUrl, version);
            if (document == null)
                return null;

            if (serviceName != "swagger")
            {
                // Example: serviceName "Items" with version "v2" keeps only paths that have an
                // operation tagged "Items_v2_". If none match, the result is null.
                var tag = $"{serviceName}_{version}_";
                document.paths = document.paths.Where(p => Operations(p.Value).Any(o => o.tags.Contains(tag))).ToDictionary(p => p.Key, p => p.Value);
                if (document.paths.Count == 0)
                    return null;

                // Breadth-first walk from every #/definitions/ reference in the kept paths. Each
                // unseen name is added to used and its definition's own references are queued.
                // Nested and cyclic schemas are therefore each visited once.
                var used = new HashSet<string>();
                var pending = new Queue<string>(References(document.paths));
                while (pending.Count > 0)
                {
                    var name = pending.Dequeue();
                    if (used.Add(name))
                        foreach (var reference in References(document.definitions[name]))
                            pending.Enqueue(reference);
                }
                document.definitions = document.definitions.Where(d => used.Contains(d.Key)).ToDictionary(d => d.Key, d => d.Value);
            }
            return SwaggerDocsConfig.ToJson(document);
        }

        private static IEnumerable<Operation> Operations(PathItem path)
        {
            return new[] { path.get, path.put, path.post, path.delete, path.patch }.Where(o => o != null);
        }

        private static IEnumerable<string> References(object part)
        {
            // Finds references by serialising the object and matching "#/definitions/Name"
            // strings. This catches references at any depth without walking the object model.
            return Regex.Matches(JsonConvert.SerializeObject(part), "\"#/definitions/([^\"]+)\"").Cast<Match>().Select(m => m.Groups[1].Value);
        }
    }
}
