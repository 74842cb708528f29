/*
 * After the document is built, this walks every API description and finds its swagger path and
 * verb operation. It then copies the action's ActionSwaggerDescription categories onto that
 * operation as an x-category string array.
 */
using System.Linq;
using System.Web.Http.Description;
using Swashbuckle.Swagger;

namespace IxsaVo.Rest.Service.Helper.Extensions
{
    /// <summary>
    /// Adds each operation's categories (its ActionSwaggerDescription) as the vendor extension x-category.
    /// </summary>
    public class ApplyDocumentVendorExtensions : IDocumentFilter
    {
        public void Apply(SwaggerDocument swaggerDoc, SchemaRegistry schemaRegistry, IApiExplorer apiExplorer)
        {
            foreach (var api in apiExplorer.ApiDescriptions)
            {
                var attribute = api.ActionDescriptor.GetCustomAttributes<ActionSwaggerDescriptionAttribute>().FirstOrDefault();
                // Builds the path key by cutting the query at '?', turning a catch-all "{*id}"
                // into "{id}" and adding a leading slash. Actions without the attribute, or
                // without a matching path, are skipped.
                if (attribute == null || !swaggerDoc.paths.TryGetValue("/" + api.RelativePath.Split('?')[0].Replace("{*", "{"), out var path))
                    continue;
                // PathItem holds operations in lowercase fields named after verbs (get, post,
                // ...), so reflection picks the field for this HTTP method.
                var operation = (Operation)typeof(PathItem).GetField(api.HttpMethod.Method.ToLowerInvariant())?.GetValue(path);
                // Categories are written only when the operationId ends with "_" plus the action
                // name.
                if (operation != null && operation.operationId.EndsWith("_" + api.ActionDescriptor.ActionName))
                    operation.vendorExtensions["x-category"] = attribute.Category.Split('|');
            }
        }
    }
}
