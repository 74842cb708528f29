// Part of the Swashbuckle.Core stand-in (see SwaggerGenerator.cs): schemas of the models.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Swashbuckle.Swagger
{
    public class SchemaRegistry
    {
        public IDictionary<string, Schema> Definitions { get; } = new SortedDictionary<string, Schema>();

        /// <summary>
        /// The inline schema of a simple type, or a reference to the registered definition of a model.
        /// </summary>
        public Schema GetOrRegister(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(char) || type == typeof(Guid)) return new Schema { type = "string" };
            if (type == typeof(bool)) return new Schema { type = "boolean" };
            if (type == typeof(DateTime)) return new Schema { type = "string", format = "date-time" };
            if (type == typeof(byte[])) return new Schema { type = "string", format = "byte" };
            // Enums give a bare int32 integer here, while Swashbuckle also lists their values.
            if (type.IsEnum || type == typeof(int) || type == typeof(short) || type == typeof(byte)) return new Schema { type = "integer", format = "int32" };
            if (type == typeof(long)) return new Schema { type = "integer", format = "int64" };
            // Float gets format double here, while Swashbuckle gives it format float.
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal)) return new Schema { type = "number", format = "double" };
            if (type == typeof(object) || typeof(IDictionary).IsAssignableFrom(type) || type.FullName.StartsWith("Newtonsoft.Json.Linq")) return new Schema { type = "object" };
            var element = type.IsArray ? type.GetElementType() : type.GetInterfaces().Concat(new[] { type })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
            if (element != null) return new Schema { type = "array", items = GetOrRegister(element) };

            var name = Name(type);
            if (!Definitions.ContainsKey(name))
            {
                var schema = new Schema { type = "object", properties = new SortedDictionary<string, Schema>() };
                Definitions[name] = schema;
                // Members are read by plain reflection here, not from Json.NET's contract as in
                // Swashbuckle, so JsonProperty names and JsonIgnore have no effect on the schema.
                foreach (var property in type.GetProperties().Where(p => p.GetIndexParameters().Length == 0))
                    schema.properties[property.Name] = GetOrRegister(property.PropertyType);
                foreach (var field in type.GetFields())
                    schema.properties[field.Name] = GetOrRegister(field.FieldType);
            }
            return new Schema { @ref = "#/definitions/" + name };
        }

        private static string Name(Type type)
        {
            if (!type.IsGenericType) return type.Name;
            return type.Name.Substring(0, type.Name.IndexOf('`')) + "[" + string.Join(",", type.GetGenericArguments().Select(Name)) + "]";
        }
    }
}
