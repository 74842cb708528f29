using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using IxsaVo.Rest.Client.Model.IxsaVo;
using IxsaVo50;

namespace IxsaVo.Rest.Utils
{
    /// <summary>
    /// Copies same-named simple properties (names compared case-insensitively) between a model and
    /// a data row or an ERP object. The ERP object's members are those of T, the interface it is
    /// declared as.
    /// </summary>
    public static class MappingExtensions
    {
        /// <summary>
        /// Fills the model from the row; columns the select left out are skipped.
        /// </summary>
        public static void ToJson(this object model, DataRow row)
        {
            foreach (var property in SimpleProperties(model.GetType()).Where(p => p.CanWrite))
            {
                var column = row.Table.Columns.Cast<DataColumn>().FirstOrDefault(c => Same(c.ColumnName, property.Name));
                if (column != null)
                    property.SetValue(model, ConvertTo(row[column], property.PropertyType));
            }
        }

        /// <summary>
        /// Fills the model's properties from the computed CLC_ columns of the row: CLC_X sets X.
        /// </summary>
        public static void ToJson2(this object model, DataRow row)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                if (!column.ColumnName.StartsWith("CLC_", StringComparison.OrdinalIgnoreCase))
                    continue;
                var property = SimpleProperties(model.GetType()).FirstOrDefault(p => p.CanWrite && Same(p.Name, column.ColumnName.Substring(4)));
                property?.SetValue(model, ConvertTo(row[column], property.PropertyType));
            }
        }

        /// <summary>
        /// Fills the model from the ERP object.
        /// </summary>
        public static void ToJson<T>(this object model, T com)
        {
            if (com == null)
                return;
            var source = InterfaceProperties(typeof(T)).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            foreach (var property in SimpleProperties(model.GetType()).Where(p => p.CanWrite))
            {
                var from = source.FirstOrDefault(p => Same(p.Name, property.Name));
                if (from != null)
                    property.SetValue(model, ConvertTo(from.GetValue(com), property.PropertyType));
            }
        }

        /// <summary>
        /// Fills the list with the ERP's strings.
        /// </summary>
        public static void ToJson(this StrList list, NetStrList com)
        {
            list.Items = Enumerable.Range(0, com.Count).Select(com.Strings).ToList();
        }

        /// <summary>
        /// Writes every assigned model value (not null, not an empty text) to the ERP object.
        /// </summary>
        public static void ToCom<T>(this object model, ref T com)
        {
            CopyToCom(model, com, value => value.isAssigned());
        }

        /// <summary>
        /// Writes the values that were sent (not null) to the ERP object.
        /// </summary>
        public static void ToComUpdated<T>(this object model, ref T com)
        {
            CopyToCom(model, com, value => value != null);
        }

        private static void CopyToCom<T>(object model, T com, Func<object, bool> take)
        {
            var target = InterfaceProperties(typeof(T)).Where(p => p.CanWrite && p.GetIndexParameters().Length == 0).ToList();
            foreach (var property in SimpleProperties(model.GetType()).Where(p => p.CanRead))
            {
                var to = target.FirstOrDefault(p => Same(p.Name, property.Name));
                var value = property.GetValue(model);
                if (to != null && take(value))
                    to.SetValue(com, ConvertTo(value, to.PropertyType));
            }
        }

        private static IEnumerable<PropertyInfo> InterfaceProperties(Type type)
        {
            return type.IsInterface ? type.GetProperties().Concat(type.GetInterfaces().SelectMany(i => i.GetProperties())) : type.GetProperties();
        }

        private static IEnumerable<PropertyInfo> SimpleProperties(Type type)
        {
            return type.GetProperties().Where(p => IsSimple(p.PropertyType) && p.GetIndexParameters().Length == 0);
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static object ConvertTo(object value, Type type)
        {
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsEnum)
                return Enum.ToObject(target, Convert.ToInt32(value));
            if (target == typeof(bool) && value is string text)
                return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase) || text.Equals("E", StringComparison.OrdinalIgnoreCase);
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
