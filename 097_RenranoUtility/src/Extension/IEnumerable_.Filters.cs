/*
 * Projects sequences of multi-value Pair elements onto one position, as extension methods over
 * IEnumerable. Each overload is a lazy iterator that reads one property from each element, in
 * input order, but only when the result is enumerated. Overloads are grouped by position (third,
 * fourth, fifth) and repeated for each Pair arity having that position, so the compiler picks one
 * from the element type alone.
 */
using System.Collections;
using System.Collections.Generic;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// IEnumerable拡張メソッドクラス
    /// </summary>
    public static partial class IEnumerable_
    {
        /// <summary>
        /// 各要素の3番目の値を列挙する
        /// </summary>
        public static IEnumerable<Type2> Filter3<Type0, Type1, Type2>(
            this IEnumerable<Pair<Type0, Type1, Type2>> input)
        {
            // As this is an iterator, the null check runs only on the first MoveNext; a null input
            // then ends the sequence at once, giving an empty result instead of throwing.
            if (input != null)
                foreach (var item in input)
                    yield return item.Type3;
        }

        /// <summary>
        /// 各要素の3番目の値を列挙する
        /// </summary>
        public static IEnumerable<Type2> Filter3<Type0, Type1, Type2, Type3>(
            this IEnumerable<Pair<Type0, Type1, Type2, Type3>> input)
        {
            // The property Type3 supplies the value typed by parameter Type2, so property numbers
            // run one above parameter numbers; hence Filter3 returns IEnumerable<Type2>.
            if (input != null)
                foreach (var item in input)
                    yield return item.Type3;
        }

        /// <summary>
        /// 各要素の3番目の値を列挙する
        /// </summary>
        public static IEnumerable<Type2> Filter3<Type0, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8>(
            this IEnumerable<Pair<Type0, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8>> input)
        {
            // For a nine-value Pair the result depends only on the third value; the other type
            // arguments are inferred from input and otherwise unused.
            if (input != null)
                foreach (var item in input)
                    yield return item.Type3;
        }

        /// <summary>
        /// 各要素の4番目の値を列挙する
        /// </summary>
        public static IEnumerable<Type3> Filter4<Type0, Type1, Type2, Type3>(
            this IEnumerable<Pair<Type0, Type1, Type2, Type3>> input)
        {
            // Filter4 yields property Type4 as Type3; for a sequence of Pair<int, string, bool,
            // double> it yields the doubles.
            if (input != null)
                foreach (var item in input)
                    yield return item.Type4;
        }

        /// <summary>
        /// 各要素の4番目の値を列挙する
        /// </summary>
        public static IEnumerable<Type3> Filter4<Type0, Type1, Type2, Type3, Type4>(
            this IEnumerable<Pair<Type0, Type1, Type2, Type3, Type4>> input)
        {
            // Each enumeration of the result walks input again, so a source that can be read only
            // once yields its values only once.
            if (input != null)
                foreach (var item in input)
                    yield return item.Type4;
        }

        /// <summary>
        /// 各要素の4番目の値を列挙する
        /// </summary>
        public static IEnumerable<Type3> Filter4<Type0, Type1, Type2, Type3, Type4, Type5>(
            this IEnumerable<Pair<Type0, Type1, Type2, Type3, Type4, Type5>> input)
        {
            if (input != null)
                foreach (var item in input)
                    yield return item.Type4;
        }

        /// <summary>
        /// 各要素の4番目の値を列挙する
        /// </summary>
        public static IEnumerable<Type3> Filter4<Type0, Type1, Type2, Type3, Type4, Type5, Type6>(
            this IEnumerable<Pair<Type0, Type1, Type2, Type3, Type4, Type5, Type6>> input)
        {
            if (input != null)
                foreach (var item in input)
                    yield return item.Type4;
        }

        /// <summary>
        /// 各要素の4番目の値を列挙する
        /// </summary>
        public static IEnumerable<Type3> Filter4<Type0, Type1, Type2, Type3, Type4, Type5, Type6, Type7>(
            this IEnumerable<Pair<Type0, Type1, Type2, Type3, Type4, Type5, Type6, Type7>> input)
        {
            if (input != null)
                foreach (var item in input)
                    yield return item.Type4;
        }

        /// <summary>
        /// 各要素の4番目の値を列挙する
        /// </summary>
        public static IEnumerable<Type3> Filter4<Type0, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8>(
            this IEnumerable<Pair<Type0, Type1, Type2, Type3, Type4, Type5, Type6, Type7, Type8>> input)
        {
            if (input != null)
                foreach (var item in input)
                    yield return item.Type4;
        }

        /// <summary>
        /// 各要素の5番目の値を列挙する
        /// </summary>
        public static IEnumerable<Type4> Filter5<Type0, Type1, Type2, Type3, Type4>(
            this IEnumerable<Pair<Type0, Type1, Type2, Type3, Type4>> input)
        {
            // Filter5 yields property Type5 as Type4, the fifth type parameter of a five-value
            // Pair.
            if (input != null)
                foreach (var item in input)
                    yield return item.Type5;
        }

        /// <summary>
        /// 各要素の5番目の値を列挙する
        /// </summary>
        public static IEnumerable<Type4> Filter5<Type0, Type1, Type2, Type3, Type4, Type5>(
            this IEnumerable<Pair<Type0, Type1, Type2, Type3, Type4, Type5>> input)
        {
            // An empty input gives an empty result.
            if (input != null)
                foreach (var item in input)
                    yield return item.Type5;
        }
    }
}
