/*
 * An operation filter that adds the standard list query parameters to an operation: filter, sort,
 * fields, paging and custom options. This applies only when the operation's declared response type
 * is a TSelectData<> and its action carries AuthorizeAttribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using System.Web.Http.Description;
using Swashbuckle.Swagger;
using IxsaVo.Rest.Core.Models.DTO;

namespace IxsaVo.Rest.Service.Helper.Extensions
{
    /// <summary>
    /// Describes the query-string parameters that every authorised list (a TSelectData answer)
    /// understands.
    /// </summary>
    public class ApplyParametersExtension : IOperationFilter
    {
        /// <summary>
        /// Keys are the query-string names and values are their descriptions. "limit" and "offset"
        /// are emitted as integer, the rest as string.
        /// </summary>
        private static readonly Dictionary<string, string> ListParameters = new Dictionary<string, string>
        {
            { "q", "Filtre, SQL koşulu olarak: STOK_KODU LIKE 'A%'" },
            { "sort", "Sıralama: STOK_KODU DESC,STOK_ADI" },
            { "fields", "Getirilecek alanlar: STOK_KODU,STOK_ADI" },
            { "limit", "Sayfadaki kayıt sayısı" },
            { "offset", "Atlanacak kayıt sayısı" },
            { "customParam", "Özel parametreler: GETITEMBALANCE" }
        };

        public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
        {
            var type = apiDescription.ResponseDescription.ResponseType;
            // Nothing is added when the response has no declared type, a non-generic type or
            // another generic type, or when the action lacks AuthorizeAttribute.
            if (type == null || !type.IsGenericType || type.GetGenericTypeDefinition() != typeof(TSelectData<>)
                || !apiDescription.ActionDescriptor.GetCustomAttributes<AuthorizeAttribute>().Any())
                return;
            // An operation with no parameters may have a null list, so one is created before
            // adding to it.
            operation.parameters = operation.parameters ?? new List<Parameter>();
            // A parameter the action already declares under the same name is kept as it is, and
            // the standard one is not added again.
            foreach (var parameter in ListParameters.Where(p => operation.parameters.All(o => o.name != p.Key)))
                operation.parameters.Add(new Parameter { name = parameter.Key, @in = "query", description = parameter.Value, type = parameter.Key == "limit" || parameter.Key == "offset" ? "integer" : "string" });
        }
    }
}
