using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Extension
{
    public static partial class IEnumerable_
    {
        /// <summary>
        /// True when source holds at least one of items (false when either is empty).
        /// </summary>
        public static bool ContainsAny<T>(this IEnumerable<T> source, IEnumerable<T> items)
        {
            if (source == null || items == null) return false;
            if (source is ISet<T> set) return set.Overlaps(items);
            var lookup = new HashSet<T>(source);
            return items.Any(lookup.Contains);
        }
    }
}
