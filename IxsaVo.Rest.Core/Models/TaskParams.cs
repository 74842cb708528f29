using System.Collections.Generic;

namespace IxsaVo.Rest.Core.Models
{
    /// <summary>
    /// What a request hands to its work: "auth" (the JLogin), "query" (the QueryManager), "id" and
    /// "dto" (the body or a single value).
    /// </summary>
    public class TaskParams
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Add(string key, object value)
        {
            values[key] = value;
        }

        /// <summary>
        /// The value of the key; null when it was not given.
        /// </summary>
        public dynamic Get(string key)
        {
            return values.TryGetValue(key, out var value) ? value : null;
        }
    }
}
