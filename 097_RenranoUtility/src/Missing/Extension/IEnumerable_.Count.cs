using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Extension
{
    public static partial class IEnumerable_
    {
        /// <summary>
        /// The number of items; a null source counts 0.
        /// </summary>
        public static int CountOrZero<T>(this IEnumerable<T> source) => source?.Count() ?? 0;

        /// <summary>
        /// The index of the first value of the ascending list that lies within length of value (|item - value| &lt;= length),
        /// found by binary search; null when there is none.
        /// </summary>
        public static int? IndexOfWithinLength(this List<long> sorted, long value, long length)
        {
            if (sorted == null || sorted.Count == 0) return null;
            int lo = 0, hi = sorted.Count;
            var from = value - length;
            while (lo < hi)
            {
                var mid = lo + (hi - lo) / 2;
                if (sorted[mid] < from) lo = mid + 1; else hi = mid;
            }
            return lo < sorted.Count && sorted[lo] <= value + length ? lo : (int?)null;
        }
    }
}
