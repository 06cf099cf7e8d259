/*
 * Extension methods that turn a sequence of Pair values into the sequence of one member:
 * SelectType2 yields each element's Type2 and SelectType3 yields each element's Type3. Overloads
 * differ only by how many type arguments the Pair has, so the compiler picks one from the source's
 * element type. Every method is a lazy iterator: nothing is read until the result is enumerated,
 * and a null source gives an empty sequence.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Extension;

public static partial class IEnumerable_
{
    /// <summary>
    /// Because this is an iterator, each enumeration of the result walks the source again from the
    /// start, so changes made to the source between enumerations show up.
    /// </summary>
    public static IEnumerable<T2> SelectType2<T1, T2>(this IEnumerable<Pair<T1, T2>> input)
    {
        // This check runs on the first MoveNext, not at the call, so passing null never throws
        // here; it ends the sequence with no items.
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            // Order and count follow the source: two pairs whose Type2 values are "a" and "b"
            // yield "a" then "b".
            yield return b.Type2;
        }
    }

    /// <summary>
    /// Same null and lazy behaviour as the two-argument overload, applied to four-argument pairs.
    /// </summary>
    public static IEnumerable<T2> SelectType2<T1, T2, T3, T4>(this IEnumerable<Pair<T1, T2, T3, T4>> input)
    {
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            yield return b.Type2;
        }
    }

    public static IEnumerable<T2> SelectType2<T1, T2, T3, T4, T5, T6>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6>> input)
    {
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            yield return b.Type2;
        }
    }

    public static IEnumerable<T2> SelectType2<T1, T2, T3, T4, T5, T6, T7>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6, T7>> input)
    {
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            yield return b.Type2;
        }
    }

    public static IEnumerable<T2> SelectType2<T1, T2, T3, T4, T5, T6, T7, T8>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6, T7, T8>> input)
    {
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            yield return b.Type2;
        }
    }

    public static IEnumerable<T2> SelectType2<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> input)
    {
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            yield return b.Type2;
        }
    }

    public static IEnumerable<T2> SelectType2<T1, T2, T3>(this IEnumerable<Pair<T1, T2, T3>> input)
    {
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            yield return b.Type2;
        }
    }

    /// <summary>
    /// SelectType3 overloads mirror SelectType2 but read the third member, so the output element
    /// type is T3.
    /// </summary>
    public static IEnumerable<T3> SelectType3<T1, T2, T3, T4, T5>(this IEnumerable<Pair<T1, T2, T3, T4, T5>> input)
    {
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            yield return b.Type3;
        }
    }

    public static IEnumerable<T3> SelectType3<T1, T2, T3, T4, T5, T6>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6>> input)
    {
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            yield return b.Type3;
        }
    }

    public static IEnumerable<T3> SelectType3<T1, T2, T3, T4, T5, T6, T7>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6, T7>> input)
    {
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            yield return b.Type3;
        }
    }

    public static IEnumerable<T3> SelectType3<T1, T2, T3, T4, T5, T6, T7, T8>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6, T7, T8>> input)
    {
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            yield return b.Type3;
        }
    }

    /// <summary>
    /// Nine-argument pairs follow the same rule: a null source gives an empty sequence and other
    /// sources are read lazily in order.
    /// </summary>
    public static IEnumerable<T3> SelectType3<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this IEnumerable<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> input)
    {
        if (input == null)
        {
            yield break;
        }
        foreach (var b in input)
        {
            yield return b.Type3;
        }
    }
}
