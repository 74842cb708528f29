using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using IxsaVo.Rest.Client.Model.IxsaVo;

namespace IxsaVo.Rest.Core.Models
{
    /// <summary>
    /// The request's query parameters (qpm) and the SQL generated from them for a model type. The
    /// values the SQL needs (key, paging) are parameters named @qm_..., kept in Parameters, which a
    /// manager shares with its copies; the connection sends them with each command that uses them.
    /// </summary>
    public class QueryManager
    {
        /// <summary>
        /// The table and key columns of each model type the business classes query.
        /// </summary>
        private static readonly Dictionary<Type, (string Table, string[] Keys)> Tables = new Dictionary<Type, (string, string[])>
        {
            { typeof(ItemsPrimInfo), ("STSABIT", new[] { "STOK_KODU" }) },
            { typeof(ItemsSuppInfo), ("STSABITEK", new[] { "STOK_KODU" }) },
            { typeof(ItemTransactions), ("STOKHAR", new[] { "INCKEYNO" }) },
            { typeof(StatementsHeader), ("DEKOMAS", new[] { "SERI_NO", "DEKONT_NO" }) },
            { typeof(Statements), ("DEKONT", new[] { "SERI_NO", "DEKONT_NO", "SIRA_NO" }) },
            { typeof(ProducerReceiptHeader), ("MUSTAHSIL", new[] { "FATIRS_NO" }) },
            { typeof(ProducerReceiptLines), ("MUSTAHSILKALEM", new[] { "STRA_FATIRSNO", "SIRA" }) },
            { typeof(WorkFlow), ("WFTOBJECT", new[] { "ID" }) },
            { typeof(FinishedGoodsReceiptWChanges), ("USK", new[] { "URETSON_FISNO" }) },
            { typeof(FinishedGoodsReceiptWChangesLines), ("USKKALEM", new[] { "FISNO", "INDEX" }) }
        };

        public RequestParamManager qpm { get; set; }
        public string LastQuery { get; private set; }
        public string LastCountQuery { get; private set; }
        public Dictionary<string, object> Parameters { get; private set; } = new Dictionary<string, object>();

        public QueryManager(RequestParamManager qpm)
        {
            this.qpm = qpm;
        }

        public QueryManager(HttpRequestMessage request) : this(new RequestParamManager(request))
        {
        }

        /// <summary>
        /// Sets LastCountQuery (the count of the matching rows) and LastQuery (the page: fields, filter,
        /// sort and paging of the request) over the source, or over the type's table when no source is
        /// given. With checkColumns, fields and sort must be properties of the type.
        /// </summary>
        public string GenerateSelectQuery(Type type, string source = "", bool checkColumns = true)
        {
            if (checkColumns)
                CheckColumns(type, qpm.Fields.Concat(qpm.Sort.Select(s => s.Column)));
            var from = string.IsNullOrEmpty(source) ? Table(type).Table : source;
            var where = string.IsNullOrEmpty(qpm.Filter) ? "" : $" WHERE {qpm.Filter}";
            var order = qpm.Sort.Count > 0 ? string.Join(",", qpm.Sort.Select(s => s.Column + (s.Descending ? " DESC" : ""))) : string.Join(",", Keys(type));

            LastCountQuery = $"SELECT COUNT(*) FROM {from}{where}";
            LastQuery = $"SELECT {SelectList()} FROM {from}{where} ORDER BY {order}";
            if (qpm.Offset.HasValue || qpm.Limit.HasValue)
            {
                Parameters["@qm_offset"] = qpm.Offset ?? 0;
                LastQuery += " OFFSET @qm_offset ROWS";
            }
            if (qpm.Limit.HasValue)
            {
                Parameters["@qm_limit"] = qpm.Limit.Value;
                LastQuery += " FETCH NEXT @qm_limit ROWS ONLY";
            }
            return LastQuery;
        }

        /// <summary>
        /// The row of the type's table with the key (parts of a composite key separated by ';').
        /// </summary>
        public string GenerateSingleQuery(Type type, string key)
        {
            var keys = Table(type).Keys;
            var parts = (key ?? "").Split(';');
            var conditions = keys.Select((column, i) =>
            {
                Parameters["@qm_key" + i] = KeyValue(type, column, i < parts.Length ? parts[i] : null);
                return $"{column}=@qm_key{i}";
            });
            return LastQuery = $"SELECT {SelectList()} FROM {Table(type).Table} WHERE {string.Join(" AND ", conditions)}";
        }

        /// <summary>
        /// All the rows of the type's table that the filter selects, in key order.
        /// </summary>
        public string GenerateSimpleQuery(Type type)
        {
            var where = string.IsNullOrEmpty(qpm.Filter) ? "" : $" WHERE {qpm.Filter}";
            return LastQuery = $"SELECT * FROM {Table(type).Table}{where} ORDER BY {string.Join(",", Keys(type))}";
        }

        /// <summary>
        /// A copy with its own request parameters, sharing the SQL parameters.
        /// </summary>
        public QueryManager Copy()
        {
            return new QueryManager(JsonConvert.DeserializeObject<RequestParamManager>(JsonConvert.SerializeObject(qpm))) { Parameters = Parameters };
        }

        /// <summary>
        /// Clears the filter, sort, fields and paging.
        /// </summary>
        public void Reset()
        {
            qpm.Filter = null;
            qpm.Sort = new List<SortParam>();
            qpm.Fields = new List<string>();
            qpm.Limit = null;
            qpm.Offset = null;
        }

        private string SelectList()
        {
            return qpm.Fields.Count > 0 ? string.Join(",", qpm.Fields) : "*";
        }

        private static (string Table, string[] Keys) Table(Type type)
        {
            if (!Tables.TryGetValue(type, out var table))
                throw new ArgumentException($"{type.Name} için tablo tanımı yok.");
            return table;
        }

        private static IEnumerable<string> Keys(Type type)
        {
            return Tables.TryGetValue(type, out var table) ? table.Keys : new[] { "1" };
        }

        private static void CheckColumns(Type type, IEnumerable<string> columns)
        {
            var unknown = columns.FirstOrDefault(c => type.GetProperty(c.Split('.').Last(), System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance) == null);
            if (unknown != null)
                throw new ArgumentException($"Geçersiz alan adı: {unknown}");
        }

        /// <summary>
        /// The key part as the type of the model's property of that column.
        /// </summary>
        private static object KeyValue(Type type, string column, string part)
        {
            var property = type.GetProperty(column, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            var target = property == null ? typeof(string) : Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            return target == typeof(string) ? (object)part : Convert.ChangeType(part, target);
        }
    }
}
