using System.Collections.Generic;

namespace Renrano.Utility.Extension
{
    public static partial class IEnumerable_
    {
        /// <summary>
        /// Each item with its position, (0, first), (1, second), …, taken at the time of the call,
        /// so the source may be changed while the result is walked.
        /// </summary>
        public static List<Pair<int, T>> ToIndexPair<T>(this IEnumerable<T> source)
        {
            var list = new List<Pair<int, T>>();
            var index = 0;
            foreach (var item in source)
            {
                list.Add(new Pair<int, T>(index++, item));
            }
            return list;
        }
    }
}
