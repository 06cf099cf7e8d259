using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Extension
{
    public static partial class IEnumerable_
    {
        /// <summary>
        /// Every non-empty selection of the items, each in the items' order (2^n - 1 lists for n
        /// items).
        /// </summary>
        public static IEnumerable<List<T>> AllPossibleCombinations<T>(this IEnumerable<T> source)
        {
            var items = source.ToList();
            for (var mask = 1; mask < (1 << items.Count); mask++)
            {
                var list = new List<T>();
                for (var i = 0; i < items.Count; i++)
                    if ((mask & (1 << i)) != 0) list.Add(items[i]);
                yield return list;
            }
        }
    }
}
