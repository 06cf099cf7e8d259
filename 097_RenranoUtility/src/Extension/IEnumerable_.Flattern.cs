using System;
using System.Collections.Generic;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Provides the extension methods for IEnumerable interface.
    /// </summary>
    public static partial class IEnumerable_
    {
        /// <summary>
        /// Convert IEnumerable{Pair{T}} into IEnumerable{T}.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IEnumerable<T> Flattern<T>(this IEnumerable<Pair<T>> value)
        {
            // Because this is an iterator, the null check runs on the first MoveNext, not when
            // Flattern is called. A null source gives an empty sequence instead of an
            // ArgumentNullException, so callers cannot tell null from empty.
            if (value ==null)
            {
                yield break;
            }

            // Results are produced lazily in source order, one per record, so the output has the
            // same count as the input. Each new enumeration walks the source again, and changes
            // made to the source before that point are seen.
            foreach (var it in value)
            {
                // This yields the first value of each record. No element is skipped or filtered.
                yield return it.Type1;
            }
        }

        /// <summary>
        /// Convert IEnumerable{Pair{T,U}} into IEnumerable{T}.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <typeparam name="U"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IEnumerable<T> Flattern<T, U>(this IEnumerable<Pair<T, U>> value)
        {
            // A null source ends the sequence at once, the same as an empty source.
            if (value == null)
            {
                yield break;
            }

            // The source is read lazily and in order, as in the single-type overload.
            foreach(var it in value)
            {
                yield return it.Type1;
            }
        }

        /// <summary>
        /// Convert IEnumerable{Pair{T1,T2,T3,T4,T5}} into IEnumerable{T1}.
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IEnumerable<T1> Flattern<T1, T2, T3, T4, T5>(this IEnumerable<Pair<T1, T2, T3, T4, T5>> value)
        {
            // A null source gives an empty sequence, and the check runs on first enumeration.
            if (value == null)
            {
                yield break;
            }

            foreach (var it in value)
            {
                yield return it.Type1;
            }
        }

        /// <summary>
        /// Convert IEnumerable{Pair{T1,T2,T3,T4,T5,T6}} into IEnumerable{T1}.
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IEnumerable<T1> Flattern<T1, T2, T3, T4, T5, T6>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6>> value)
        {
            // A null source gives an empty sequence, and the check runs on first enumeration.
            if (value == null)
            {
                yield break;
            }

            foreach (var it in value)
            {
                yield return it.Type1;
            }
        }

        /// <summary>
        /// Convert IEnumerable{Pair{T1,T2,T3,T4,T5,T6,T7}} into IEnumerable{T1}.
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IEnumerable<T1> Flattern<T1, T2, T3, T4, T5, T6, T7>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6, T7>> value)
        {
            // A null source gives an empty sequence, and the check runs on first enumeration.
            if (value == null)
            {
                yield break;
            }

            foreach (var it in value)
            {
                yield return it.Type1;
            }
        }

        /// <summary>
        /// Convert IEnumerable{Pair{T1,T2,T3,T4,T5,T6,T7,T8}} into IEnumerable{T1}.
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <typeparam name="T8"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IEnumerable<T1> Flattern<T1, T2, T3, T4, T5, T6, T7, T8>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6, T7, T8>> value)
        {
            // A null source gives an empty sequence, and the check runs on first enumeration.
            if (value == null)
            {
                yield break;
            }

            foreach (var it in value)
            {
                yield return it.Type1;
            }
        }

        /// <summary>
        /// Convert IEnumerable{Pair{T1,T2,T3}} into IEnumerable{T1}.
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IEnumerable<T1> Flattern<T1, T2, T3>(this IEnumerable<Pair<T1, T2, T3>> value)
        {
            // A null source gives an empty sequence, and the check runs on first enumeration.
            if (value == null)
            {
                yield break;
            }

            foreach (var it in value)
            {
                yield return it.Type1;
            }
        }

        /// <summary>
        /// Convert IEnumerable{Pair{T1,T2,T3,T4,T5,T6,T7,T8,T9}} into IEnumerable{T1}.
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <typeparam name="T8"></typeparam>
        /// <typeparam name="T9"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IEnumerable<T1> Flattern<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> value)
        {
            // A null source gives an empty sequence, and the check runs on first enumeration.
            if (value == null)
            {
                yield break;
            }

            foreach (var it in value)
            {
                yield return it.Type1;
            }
        }

        /// <summary>
        /// Convert IEnumerable{Pair{T1,T2,T3,T4}} into IEnumerable{T1}.
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IEnumerable<T1> Flattern<T1, T2, T3, T4>(this IEnumerable<Pair<T1, T2, T3, T4>> value)
        {
            // A null source gives an empty sequence, and the check runs on first enumeration.
            if (value == null)
            {
                yield break;
            }

            foreach (var it in value)
            {
                yield return it.Type1;
            }
        }

        /// <summary>
        /// Convert IEnumerable{Pair{T1,T2,T3,T4,T5}} into IEnumerable{T2}.
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IEnumerable<T2> Flattern<T1, T2, T3, T4, T5>(this IEnumerable<Pair<T1, T2, T3, T4, T5>> value, int _)
        {
            // The int argument is never read. It only gives this overload a different signature
            // from the Type1 version that takes the same five-value records, so a caller picks the
            // Type2 result by passing any number, e.g. Flattern(0).
            if (value == null)
            {
                yield break;
            }

            foreach (var it in value)
            {
                // This yields the second value, where every other overload here yields Type1.
                yield return it.Type2;
            }
        }

        /// <summary>
        /// Convert IEnumerable{Pair{T1,T2,T3,T4,T5,T6}} into IEnumerable{T2}.
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static IEnumerable<T2> Flattern<T1, T2, T3, T4, T5, T6>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6>> value, int _)
        {
            // As with the five-value case, the ignored int only separates this Type2 overload from
            // the Type1 overload for six-value records.
            if (value == null)
            {
                yield break;
            }

            foreach (var it in value)
            {
                // This yields the second value, in source order.
                yield return it.Type2;
            }
        }
    }
}
