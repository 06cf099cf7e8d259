/*
 * Projects sequences of multi-value Pair instances onto their fifth, sixth or seventh member, with
 * one overload for each Pair arity that has that member, up to nine type parameters. Member names
 * count from one while type parameters count from zero, so TypeN comes back as an element of type
 * T(N-1). Every method is a lazy iterator that reads the source only while it is being enumerated
 * and treats a null source as an empty sequence.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// A collection of extension methods to <see cref="IEnumerable{T}"/>.
    /// </summary>
    public static partial class IEnumerable_
    {
        /// <summary>
        /// Select the fifth value (<c>Type5</c>) of each <see cref="Pair{T0, T1, T2, T3, T4, T5}"/>.
        /// </summary>
        public static IEnumerable<T4> SelectType5<T0, T1, T2, T3, T4, T5>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5>> source)
        {
            // Because this is an iterator method, the null check runs only when enumeration
            // starts, not at the call; a null source then ends the sequence at once, giving zero
            // elements instead of an exception.
            if (source is null)
                yield break;

            // Pairs are pulled one at a time as the caller asks for them, and each new enumeration
            // walks the source again; for pairs p1 and p2 the output is p1.Type5 followed by
            // p2.Type5.
            foreach (var pair in source)
                yield return pair.Type5;
        }

        /// <summary>
        /// Same projection as the six-parameter overload; the extra trailing type parameter only
        /// lets it match the wider Pair and does not change which member is taken.
        /// </summary>
        public static IEnumerable<T4> SelectType5<T0, T1, T2, T3, T4, T5, T6>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6>> source)
        {
            if (source is null)
                yield break;

            foreach (var pair in source)
                yield return pair.Type5;
        }

        public static IEnumerable<T4> SelectType5<T0, T1, T2, T3, T4, T5, T6, T7>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6, T7>> source)
        {
            if (source is null)
                yield break;

            foreach (var pair in source)
                yield return pair.Type5;
        }

        public static IEnumerable<T4> SelectType5<T0, T1, T2, T3, T4, T5, T6, T7, T8>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6, T7, T8>> source)
        {
            if (source is null)
                yield break;

            foreach (var pair in source)
                yield return pair.Type5;
        }

        /// <summary>
        /// Select the sixth value (<c>Type6</c>) of each pair.
        /// </summary>
        public static IEnumerable<T5> SelectType6<T0, T1, T2, T3, T4, T5>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5>> source)
        {
            // Type6 is yielded as T5, keeping the same one-off offset between member name and type
            // parameter.
            if (source is null)
                yield break;

            foreach (var pair in source)
                yield return pair.Type6;
        }

        public static IEnumerable<T5> SelectType6<T0, T1, T2, T3, T4, T5, T6>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6>> source)
        {
            if (source is null)
                yield break;

            foreach (var pair in source)
                yield return pair.Type6;
        }

        public static IEnumerable<T5> SelectType6<T0, T1, T2, T3, T4, T5, T6, T7>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6, T7>> source)
        {
            if (source is null)
                yield break;

            foreach (var pair in source)
                yield return pair.Type6;
        }

        public static IEnumerable<T5> SelectType6<T0, T1, T2, T3, T4, T5, T6, T7, T8>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6, T7, T8>> source)
        {
            if (source is null)
                yield break;

            foreach (var pair in source)
                yield return pair.Type6;
        }

        /// <summary>
        /// Select the seventh value (<c>Type7</c>) of each pair.
        /// </summary>
        public static IEnumerable<T6> SelectType7<T0, T1, T2, T3, T4, T5, T6>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6>> source)
        {
            // A seventh member exists only from seven type parameters upward, so this family
            // starts at the seven-parameter Pair.
            if (source is null)
                yield break;

            foreach (var pair in source)
                yield return pair.Type7;
        }

        public static IEnumerable<T6> SelectType7<T0, T1, T2, T3, T4, T5, T6, T7>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6, T7>> source)
        {
            if (source is null)
                yield break;

            foreach (var pair in source)
                yield return pair.Type7;
        }

        public static IEnumerable<T6> SelectType7<T0, T1, T2, T3, T4, T5, T6, T7, T8>(this IEnumerable<Pair<T0, T1, T2, T3, T4, T5, T6, T7, T8>> source)
        {
            if (source is null)
                yield break;

            // Output keeps source order with exactly one element per pair, so duplicates and
            // default values pass through unchanged.
            foreach (var pair in source)
                yield return pair.Type7;
        }
    }
}
