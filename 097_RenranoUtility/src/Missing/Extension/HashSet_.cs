using System.Collections.Generic;

namespace Renrano.Utility.Extension
{
    public static class HashSet_
    {
        /// <summary>
        /// Adds each item to the set (those it already holds stay once).
        /// </summary>
        public static void AddRange<T>(HashSet<T> set, IEnumerable<T> items)
        {
            if (items == null) return;
            foreach (var item in items)
                set.Add(item);
        }
    }
}
