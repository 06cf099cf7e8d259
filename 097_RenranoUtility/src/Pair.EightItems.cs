/*
 * Extends the seven-slot pair with an eighth mutable slot, Type8, and builds each behaviour on the
 * base class. The constructor passes the first seven values to the base constructor, and ToString
 * adds the eighth value to the base text. The two overrides list all eight slots in positional
 * order. The static factories build Comparison delegates that order pairs by one chosen slot, for
 * sorting methods that take a Comparison.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Renrano.Utility
{
    public class Pair<T1, T2, T3, T4, T5, T6, T7, T8>: Pair<T1, T2, T3, T4, T5, T6, T7>
    {
        public T8 Type8 { get; set; }

        /// <summary>
        /// Leaves Type8 at default(T8), for example null for a reference type or 0 for int.
        /// </summary>
        public Pair() : base() { }
        /// <summary>
        /// The base constructor receives the first seven arguments and runs first; Type8 is
        /// assigned only after it returns.
        /// </summary>
        public Pair(T1 _1, T2 _2, T3 _3, T4 _4, T5 _5, T6 _6, T7 _7, T8 _8) : base(_1, _2, _3, _4, _5, _6, _7)
        {
            Type8 = _8;
        }

        public override string ToString()
        {
            // Reuses the base text and adds ", " plus Type8; a null Type8 interpolates as nothing,
            // so the text then ends in ", ".
            return $"{base.ToString()}, {Type8}";
        }

        /// <summary>
        /// Yields the Type objects of the type arguments, not of the stored values, so a T1 of
        /// object reports object even when Type1 holds a string.
        /// </summary>
        public override IEnumerable<object> GetTypes()
        {
            yield return typeof(T1);
            yield return typeof(T2);
            yield return typeof(T3);
            yield return typeof(T4);
            yield return typeof(T5);
            yield return typeof(T6);
            yield return typeof(T7);
            yield return typeof(T8);
        }
        /// <summary>
        /// Values are read lazily as iteration advances, so a slot changed through its setter
        /// before the enumerator reaches it is seen with its new value; value-type slots are boxed
        /// to object.
        /// </summary>
        public override IEnumerator<object> GetEnumerator()
        {
            yield return Type1;
            yield return Type2;
            yield return Type3;
            yield return Type4;
            yield return Type5;
            yield return Type6;
            yield return Type7;
            yield return Type8;
        }

        /// <summary>
        /// Looks up Comparer&lt;T1&gt;.Default once and captures it in the returned delegate; the
        /// generic overload infers TComparerType as T1, so the delegate type matches this pair.
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8>> ComparerAsType1()
        {
            return ComparerAsType1(Comparer<T1>.Default);
        }
        /// <summary>
        /// TComparerType replaces only the first type argument, so the delegate compares pairs
        /// whose first slot has the comparer's type; a null pair passed to it throws
        /// NullReferenceException when its Type1 is read.
        /// </summary>
        public static Comparison<Pair<TComparerType, T2, T3, T4, T5, T6, T7, T8>> ComparerAsType1<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type1, b.Type1);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8>> ComparerAsType2()
        {
            return ComparerAsType2(Comparer<T2>.Default);
        }
        public static Comparison<Pair<T1, TComparerType, T3, T4, T5, T6, T7, T8>> ComparerAsType2<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type2, b.Type2);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8>> ComparerAsType3()
        {
            return ComparerAsType3(Comparer<T3>.Default);
        }
        public static Comparison<Pair<T1, T2, TComparerType, T4, T5, T6, T7, T8>> ComparerAsType3<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type3, b.Type3);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8>> ComparerAsType4()
        {
            return ComparerAsType4(Comparer<T4>.Default);
        }
        public static Comparison<Pair<T1, T2, T3, TComparerType, T5, T6, T7, T8>> ComparerAsType4<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type4, b.Type4);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8>> ComparerAsType5()
        {
            return ComparerAsType5(Comparer<T5>.Default);
        }
        public static Comparison<Pair<T1, T2, T3, T4, TComparerType, T6, T7, T8>> ComparerAsType5<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type5, b.Type5);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8>> ComparerAsType6()
        {
            return ComparerAsType6(Comparer<T6>.Default);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, TComparerType, T7, T8>> ComparerAsType6<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type6, b.Type6);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8>> ComparerAsType7()
        {
            return ComparerAsType7(Comparer<T7>.Default);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, TComparerType, T8>> ComparerAsType7<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type7, b.Type7);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8>> ComparerAsType8()
        {
            // Orders by Type8 alone and ignores the other seven slots, so two pairs with equal
            // Type8 compare as 0 whatever else they hold.
            return ComparerAsType8(Comparer<T8>.Default);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, TComparerType>> ComparerAsType8<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type8, b.Type8);
        }
    }
}
