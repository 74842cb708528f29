/*
 * Chooses the DbType for a parameter from a property's CLR type. Nullable types are first
 * unwrapped, enums go out as Int16, and every other type is looked up in a fixed table.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Dorlevel.EFatura.DataObjects.Utility
{
    /// <summary>
    /// The DbType of a property's type; an enum is sent as a 16-bit number.
    /// </summary>
    public static class TypeMapper
    {
        /// <summary>
        /// Holds the only non-enum types GetDbType accepts; any other type, such as Guid or float,
        /// makes the indexer throw KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Type, DbType> DbTypes = new Dictionary<Type, DbType>
        {
            { typeof(string), DbType.String },
            { typeof(bool), DbType.Boolean },
            { typeof(byte), DbType.Byte },
            { typeof(short), DbType.Int16 },
            { typeof(int), DbType.Int32 },
            { typeof(long), DbType.Int64 },
            { typeof(decimal), DbType.Decimal },
            { typeof(double), DbType.Double },
            { typeof(DateTime), DbType.DateTime },
            { typeof(byte[]), DbType.Binary }
        };

        public static DbType GetDbType(Type type)
        {
            // Turns int? into int, so a nullable column gets the same DbType as its plain type.
            type = Nullable.GetUnderlyingType(type) ?? type;
            // The enum test comes before the table lookup because enum types are not keys in it;
            // UsageType.Efatura, for example, goes out as Int16 with value 2.
            return type.IsEnum ? DbType.Int16 : DbTypes[type];
        }
    }
}
