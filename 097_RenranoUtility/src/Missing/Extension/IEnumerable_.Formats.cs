using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Extension
{
    public static partial class IEnumerable_
    {
        /// <summary>
        /// Each item formatted with one format string ("@dir_{0}", "?", "{0}"), as the SQL
        /// builders of the parts database use it for parameter names and placeholder lists.
        /// </summary>
        public static IEnumerable<string> Formats<T>(this IEnumerable<T> items, string format)
        {
            return items.Select(item => string.Format(format, item));
        }
    }
}
