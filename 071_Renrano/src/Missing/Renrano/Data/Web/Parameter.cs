using System.Collections.Generic;

namespace Renrano.Data.Web
{
    /// <summary>
    /// The parameters of one web request: the named values that Rest sends (Query, in the order
    /// they were added; a name may repeat, as with "license_ids[]"), and the serialized header,
    /// body and version of an entity that is saved, and the search text of a parts search.
    /// </summary>
    public class Parameter
    {
        private readonly List<KeyValuePair<string, object>> _query = new List<KeyValuePair<string, object>>();

        public byte[] Header { get; set; }
        public object Body { get; set; }
        public Dictionary<string, object> Bodies { get; set; }
        public string Version { get; set; }

        /// <summary>The search text of a parts search (QueryParser syntax); null searches everything.</summary>
        public string Search { get; set; }

        public IEnumerable<KeyValuePair<string, object>> Query => _query;

        public void Add(string key, object value)
        {
            _query.Add(new KeyValuePair<string, object>(key, value));
        }
    }
}
