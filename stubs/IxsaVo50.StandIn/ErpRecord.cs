// Part of the ERP stand-in (see ErpSettings.cs): a row of a company table.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace IxsaVo50
{
    /// <summary>
    /// The column values of one row, as the record objects' properties read and set them.
    /// </summary>
    public class ErpRecord
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public ErpRecord(string table)
        {
            Table = table;
        }

        public string Table { get; }

        public T Get<T>(string column)
        {
            return values.TryGetValue(column, out var value) && value != null && !(value is DBNull) ? (T)Convert.ChangeType(value, typeof(T)) : default(T);
        }

        public void Set(string column, object value)
        {
            values[column] = value;
        }

        public void Load(DataRow row)
        {
            values.Clear();
            foreach (DataColumn column in row.Table.Columns)
                values[column.ColumnName] = row[column];
        }

        public void Clear()
        {
            values.Clear();
        }

        public void Insert(ErpDb db)
        {
            db.Execute($"INSERT INTO {Table} ({string.Join(",", values.Keys)}) VALUES ({string.Join(",", values.Keys.Select((k, i) => "@p" + i))})", values.Values.ToArray());
        }

        /// <summary>
        /// Writes the values to the row whose key column holds the given key.
        /// </summary>
        public int Update(ErpDb db, string keyColumn, object key)
        {
            var columns = values.Keys.ToList();
            var sql = $"UPDATE {Table} SET {string.Join(",", columns.Select((c, i) => $"{c}=@p{i}"))} WHERE {keyColumn}=@p{columns.Count}";
            return db.Execute(sql, values.Values.Concat(new[] { key }).ToArray());
        }
    }
}
