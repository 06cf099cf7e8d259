using System.Collections.Generic;

namespace Renrano.Utility.Extension
{
    public static partial class IEnumerable_
    {
        /// <summary>
        /// Pairs the items of both sequences by position and runs to the end of the longer one;
        /// the shorter side gives default values past its end.
        /// </summary>
        public static IEnumerable<Pair<T1, T2>> ZipAll<T1, T2>(this IEnumerable<T1> first, IEnumerable<T2> second)
        {
            using (var a = first.GetEnumerator())
            using (var b = second.GetEnumerator())
            {
                bool has_a = a.MoveNext();
                bool has_b = b.MoveNext();
                while (has_a || has_b)
                {
                    yield return new Pair<T1, T2>(has_a ? a.Current : default(T1), has_b ? b.Current : default(T2));
                    if (has_a) has_a = a.MoveNext();
                    if (has_b) has_b = b.MoveNext();
                }
            }
        }
    }
}
