/*
 * Answers Web API's documentation queries by looking up member entries with XPath in an XML file
 * that is parsed once. Controllers are found by "T:" plus the full type name. Actions, their
 * returns and their parameters are found by an "M:" name that MemberName builds from the reflected
 * method and its parameter types. A lookup succeeds only when that name matches the file's entry
 * exactly, and a missing entry yields null.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using System.Xml.XPath;

namespace IxsaVo.Rest.Service.HelpPage
{
    /// <summary>
    /// Reads the summaries of controllers, actions and parameters from the XML documentation file
    /// that the build writes for this service.
    /// </summary>
    public class XmlDocumentationProvider : IDocumentationProvider
    {
        private readonly XPathNavigator documentNavigator;

        public XmlDocumentationProvider(string documentPath)
        {
            // The whole file is parsed here, so a missing or malformed file fails when the
            // provider is constructed rather than at the first query.
            documentNavigator = new XPathDocument(documentPath).CreateNavigator();
        }

        public string GetDocumentation(HttpControllerDescriptor controllerDescriptor)
        {
            return Summary("T:" + controllerDescriptor.ControllerType.FullName);
        }

        public string GetDocumentation(HttpActionDescriptor actionDescriptor)
        {
            return Summary(MemberName(actionDescriptor));
        }

        public string GetDocumentation(HttpParameterDescriptor parameterDescriptor)
        {
            var method = documentNavigator.SelectSingleNode($"/doc/members/member[@name='{MemberName(parameterDescriptor.ActionDescriptor)}']");
            // The text comes from the param element whose name equals the C# parameter name,
            // trimmed of surrounding whitespace.
            return method?.SelectSingleNode($"param[@name='{parameterDescriptor.ParameterName}']")?.Value.Trim();
        }

        public string GetResponseDocumentation(HttpActionDescriptor actionDescriptor)
        {
            return documentNavigator.SelectSingleNode($"/doc/members/member[@name='{MemberName(actionDescriptor)}']/returns")?.Value.Trim();
        }

        /// <summary>
        /// The summary of a member, e.g. "T:Namespace.Type" or "P:Namespace.Type.Property".
        /// </summary>
        public string Summary(string memberName)
        {
            return documentNavigator.SelectSingleNode($"/doc/members/member[@name='{memberName}']/summary")?.Value.Trim();
        }

        private static string MemberName(HttpActionDescriptor actionDescriptor)
        {
            // An action not backed by a reflected method gets a null name. Interpolated into the
            // XPath, that becomes an empty name.
            if (!(actionDescriptor is ReflectedHttpActionDescriptor reflected))
                return null;
            var method = reflected.MethodInfo;
            var name = "M:" + method.DeclaringType.FullName + "." + method.Name;
            var parameters = method.GetParameters();
            // A method without parameters carries no parentheses. Otherwise the parameter types
            // are listed comma-separated, e.g. Get(string id, int n) becomes
            // "M:Ns.Ctrl.Get(System.String,System.Int32)".
            return parameters.Length == 0 ? name : name + "(" + string.Join(",", parameters.Select(p => TypeName(p.ParameterType))) + ")";
        }

        private static string TypeName(Type type)
        {
            if (!type.IsGenericType)
                return type.FullName;
            var name = type.GetGenericTypeDefinition().FullName;
            // Generic types use braces instead of the backtick arity, and their arguments are
            // formatted recursively. For example, List<string> becomes
            // "System.Collections.Generic.List{System.String}".
            return name.Substring(0, name.IndexOf('`')) + "{" + string.Join(",", type.GetGenericArguments().Select(TypeName)) + "}";
        }
    }
}
