/*
 * Extension methods for sequences of the project's Pair tuples. The SelectType8 and SelectType9
 * methods project each pair onto one slot. The ZipSmart methods do the reverse, walking one to
 * five sequences in step and packing each round's elements into one Pair. Every method is a lazy
 * iterator, so nothing runs until the result is enumerated, and a null input gives an empty
 * sequence instead of an exception.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Renrano.Utility.Extension {
    public static partial class IEnumerable_ {

        [ExcludeFromCodeCoverage]
        public static IEnumerable<T7> SelectType8<T0, T1, T2, T3, T4, T5, T6, T7>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6, T7>> source) {
            // Because this is an iterator, the null check runs on the first MoveNext and not when
            // the method is called, so a null source gives an empty result rather than an error.
            if(source == null) yield break;
            foreach(var pair in source) {
                // Type8 is typed as T7, the eighth of the zero-based type parameters.
                yield return pair.Type8;
            }
        }

        /// <summary>
        /// This nine-slot overload still reads Type8, so the same call picks the eighth slot of
        /// either pair arity.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static IEnumerable<T7> SelectType8<T0, T1, T2, T3, T4, T5, T6, T7, T8>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6, T7, T8>> source) {
            if(source == null) yield break;
            foreach(var pair in source) {
                yield return pair.Type8;
            }
        }

        [ExcludeFromCodeCoverage]
        public static IEnumerable<T8> SelectType9<T0, T1, T2, T3, T4, T5, T6, T7, T8>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6, T7, T8>> source) {
            if(source == null) yield break;
            foreach(var pair in source) {
                // Type9 carries the last type parameter, T8.
                yield return pair.Type9;
            }
        }

        [ExcludeFromCodeCoverage]
        public static IEnumerable<Pair<T0>> ZipSmart<T0>(this IEnumerable<T0> col0) {
            // Each element is wrapped in a one-slot Pair, so the output has exactly as many items
            // as the input.
            if(col0 == null) yield break;
            foreach(var n0 in col0) {
                yield return Pair.New(n0);
            }
        }

        [ExcludeFromCodeCoverage]
        public static IEnumerable<Pair<T0, T1>> ZipSmart<T0, T1>(this IEnumerable<T0> col0, IEnumerable<T1> col1) {
            // If any column is null, the result is empty.
            if(col0 == null || col1 == null) yield break;
            // The using blocks dispose both enumerators when the loop ends or when a consumer
            // disposes the iterator early.
            using(var e0 = col0.GetEnumerator())
            using(var e1 = col1.GetEnumerator()) {
                // The non-short-circuit & calls MoveNext on both enumerators every round, and the
                // loop stops at the shorter input. For lengths 3 and 5 you get 3 pairs; on the
                // fourth test e0 returns false, but e1 has still moved to its fourth element.
                while(e0.MoveNext() & e1.MoveNext()) {
                    yield return Pair.New(e0.Current, e1.Current);
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public static IEnumerable<Pair<T0, T1, T2>> ZipSmart<T0, T1, T2>(this IEnumerable<T0> col0, IEnumerable<T1> col1, IEnumerable<T2> col2) {
            if(col0 == null || col1 == null || col2 == null) yield break;
            using(var e0 = col0.GetEnumerator())
            using(var e1 = col1.GetEnumerator())
            using(var e2 = col2.GetEnumerator()) {
                // As above, all three enumerators advance each round, and output stops at the
                // shortest input.
                while(e0.MoveNext() & e1.MoveNext() & e2.MoveNext()) {
                    yield return Pair.New(e0.Current, e1.Current, e2.Current);
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public static IEnumerable<Pair<T0, T1, T2, T3>> ZipSmart<T0, T1, T2, T3>(this IEnumerable<T0> col0, IEnumerable<T1> col1, IEnumerable<T2> col2, IEnumerable<T3> col3) {
            if(col0 == null || col1 == null || col2 == null || col3 == null) yield break;
            using(var e0 = col0.GetEnumerator())
            using(var e1 = col1.GetEnumerator())
            using(var e2 = col2.GetEnumerator())
            using(var e3 = col3.GetEnumerator()) {
                while(e0.MoveNext() & e1.MoveNext() & e2.MoveNext() & e3.MoveNext()) {
                    yield return Pair.New(e0.Current, e1.Current, e2.Current, e3.Current);
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public static IEnumerable<Pair<T0, T1, T2, T3, T4>> ZipSmart<T0, T1, T2, T3, T4>(this IEnumerable<T0> col0, IEnumerable<T1> col1, IEnumerable<T2> col2, IEnumerable<T3> col3, IEnumerable<T4> col4) {
            if(col0 == null || col1 == null || col2 == null || col3 == null || col4 == null) yield break;
            using(var e0 = col0.GetEnumerator())
            using(var e1 = col1.GetEnumerator())
            using(var e2 = col2.GetEnumerator())
            using(var e3 = col3.GetEnumerator())
            using(var e4 = col4.GetEnumerator()) {
                // All five MoveNext calls run every round, so the result is as long as the
                // shortest column.
                while(e0.MoveNext() & e1.MoveNext() & e2.MoveNext() & e3.MoveNext() & e4.MoveNext()) {
                    yield return Pair.New(e0.Current, e1.Current, e2.Current, e3.Current, e4.Current);
                }
            }
        }
    }
}
