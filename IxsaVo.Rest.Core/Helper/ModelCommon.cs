/*
 * Builds a JSON description of a model type: its name and each public property's name and readable
 * type. Summaries come from the assembly's XML documentation file when it sits in the
 * application's base directory. Summary looks members up by the IDs T:FullName and
 * P:DeclaringType.Name. Without the file or a matching member, Description is null. TypeName turns
 * reflection names into C#-like ones.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.XPath;
using Newtonsoft.Json.Linq;

namespace IxsaVo.Rest.Core.Helper
{
    public static class ModelCommon
    {
        /// <summary>
        /// The model's name and properties (name, type), each with its XML documentation summary when
        /// the model library's documentation file has one.
        /// </summary>
        public static JObject GetRestObjectDescription(Type type)
        {
            var docFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, type.Assembly.GetName().Name + ".xml");
            var doc = File.Exists(docFile) ? new XPathDocument(docFile).CreateNavigator() : null;
            string Summary(string member) => doc?.SelectSingleNode($"/doc/members/member[@name='{member}']/summary")?.Value.Trim();

            return new JObject
            {
                ["Name"] = type.Name,
                ["Description"] = Summary("T:" + type.FullName),
                ["Properties"] = new JArray(type.GetProperties().Select(p => new JObject
                {
                    ["Name"] = p.Name,
                    ["Type"] = TypeName(p.PropertyType),
                    ["Description"] = Summary($"P:{p.DeclaringType.FullName}.{p.Name}")
                }))
            };
        }

        private static string TypeName(Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
                return TypeName(underlying) + "?";
            if (!type.IsGenericType)
                return type.Name;
            // Example: List<int?> is List`1, cut at the backtick to List, and its argument becomes
            // Int32?, giving List<Int32?>. Dictionary<string,int> gives Dictionary<String,Int32>.
            return type.Name.Substring(0, type.Name.IndexOf('`')) + "<" + string.Join(",", type.GetGenericArguments().Select(TypeName)) + ">";
        }
    }
}
