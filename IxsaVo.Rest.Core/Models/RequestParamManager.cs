/*
 * Parses a Web API request's query string into the filter, sort, field list, paging and extra
 * values the query generators use. It also reads the API version and base URL from the request
 * URI. Keys match case-insensitively. For single-valued keys the last occurrence wins, while list
 * keys gather every occurrence and split it on commas. Sort and field names must pass the Column
 * check, so a malformed name makes the constructor throw ArgumentException. A non-numeric limit or
 * offset is left null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using IxsaVo.Rest.Client.Model.Custom;

namespace IxsaVo.Rest.Core.Models
{
    public class SortParam
    {
        public string Column { get; set; }
        public bool Descending { get; set; }
    }

    /// <summary>
    /// The request's query string: q (filter, an SQL condition), sort ("A DESC,B" or "-A,B"), fields
    /// ("A,B"), limit, offset, customParam (comma-separated), tsql; and the request's API version and
    /// base URL.
    /// </summary>
    public class RequestParamManager
    {
        public string Filter { get; set; }
        public List<SortParam> Sort { get; set; } = new List<SortParam>();
        public List<string> Fields { get; set; } = new List<string>();
        public int? Limit { get; set; }
        public int? Offset { get; set; }
        public List<string> CustomParam { get; set; } = new List<string>();
        public string TSql { get; set; }
        public List<QueryParameter> Parameters { get; set; }
        public string Version { get; set; }
        public string Url { get; set; }

        public RequestParamManager()
        {
        }

        public RequestParamManager(HttpRequestMessage request)
        {
            var query = request.GetQueryNameValuePairs().ToLookup(p => p.Key, p => p.Value, StringComparer.OrdinalIgnoreCase);
            Filter = query["q"].LastOrDefault();
            Sort = List(query["sort"]).Select(ParseSort).ToList();
            Fields = List(query["fields"]).Select(Column).ToList();
            Limit = Number(query["limit"].LastOrDefault());
            Offset = Number(query["offset"].LastOrDefault());
            CustomParam = List(query["customParam"]).ToList();
            TSql = query["tsql"].LastOrDefault();
            Url = request.RequestUri.GetLeftPart(UriPartial.Authority) + "/";
            var segments = request.RequestUri.AbsolutePath.Trim('/').Split('/');
            // For /api/v2/items the segments are api, v2, items, so Version is v2. A path that
            // does not start with api, or has only one segment, leaves it null.
            Version = segments.Length > 1 && segments[0].Equals("api", StringComparison.OrdinalIgnoreCase) ? segments[1] : null;
        }

        private static IEnumerable<string> List(IEnumerable<string> values)
        {
            // fields=A, B&fields=,C yields A, B, C: pieces are trimmed, and empty ones are
            // dropped.
            return values.SelectMany(v => v.Split(',')).Select(v => v.Trim()).Where(v => v.Length > 0);
        }

        private static SortParam ParseSort(string text)
        {
            var parts = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Example: "-A" and "A desc" both give A descending, while "+A" or "A" give ascending.
            // Any word after the second is ignored.
            var descending = parts[0].StartsWith("-") || (parts.Length > 1 && parts[1].Equals("DESC", StringComparison.OrdinalIgnoreCase));
            return new SortParam { Column = Column(parts[0].TrimStart('-', '+')), Descending = descending };
        }

        /// <summary>
        /// A column name as sort and fields take it: letters, digits, '_' and '.'.
        /// </summary>
        private static string Column(string name)
        {
            if (!Regex.IsMatch(name, @"^[\w.]+$"))
                throw new ArgumentException($"Geçersiz alan adı: {name}");
            return name;
        }

        private static int? Number(string text)
        {
            return int.TryParse(text, out var number) ? number : (int?)null;
        }
    }
}
