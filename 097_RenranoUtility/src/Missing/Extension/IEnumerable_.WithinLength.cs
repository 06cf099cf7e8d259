using System.Collections.Generic;

namespace Renrano.Utility.Extension
{
    public static partial class IEnumerable_
    {
        /// <summary>
        /// The indexes, in ascending order, of all values of the ascending list that lie within
        /// length of value (|item - value| &lt;= length); empty when there is none.
        /// </summary>
        public static IEnumerable<int> IndexOfAllWithinLength(this List<long> sorted, long value, long length)
        {
            var first = sorted.IndexOfWithinLength(value, length);
            if (first == null) yield break;
            for (var i = first.Value; i < sorted.Count && sorted[i] <= value + length; i++)
            {
                yield return i;
            }
        }
    }
}
