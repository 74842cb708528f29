using System;
using Newtonsoft.Json.Linq;
using IxsaVo.Rest.Core.Models.OAuth;

namespace IxsaVo.Rest.Utils
{
    public static class UtiliyExtentions
    {
        /// <summary>
        /// Not null; a string must also be non-empty.
        /// </summary>
        public static bool isAssigned(this object value)
        {
            return value is string text ? text.Length > 0 : value != null;
        }

        public static bool isNotAssigned(this object value)
        {
            return !isAssigned(value);
        }

        /// <summary>
        /// A column value as JSON; a database null is a JSON null.
        /// </summary>
        public static JToken GetValue(this object value)
        {
            return value == null || value is DBNull ? JValue.CreateNull() : JToken.FromObject(value);
        }

        /// <summary>
        /// The SQL that gives the default when the expression is null, in the database's dialect.
        /// </summary>
        public static string DBNullValue(this JNVTTipi dbType, string expression, object defaultValue)
        {
            return $"{(dbType == JNVTTipi.Oracle ? "NVL" : "COALESCE")}({expression},{defaultValue})";
        }
    }
}
