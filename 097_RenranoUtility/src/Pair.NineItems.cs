/*
 * Adds a ninth mutable slot, Type9, on top of the eight-slot pair in the same layered way.
 * Construction passes eight values to the base and then stores the ninth. Text output extends the
 * base string, and type and value enumeration restate all nine slots in order. Each of the nine
 * slots has a pair of static factories: the parameterless one resolves the default comparer for
 * that slot's type and delegates to the generic one, which returns a Comparison that reads only
 * that slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Renrano.Utility
{
    public class Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>: Pair<T1, T2, T3, T4, T5, T6, T7, T8>
    {
        public T9 Type9 { get; set; }

        /// <summary>
        /// Type9 starts as default(T9), so a nine-slot pair built this way may hold null in its
        /// last slot.
        /// </summary>
        public Pair() : base() { }
        /// <summary>
        /// Arguments one to eight go to the eight-slot constructor, and Type9 is set afterwards.
        /// </summary>
        public Pair(T1 _1, T2 _2, T3 _3, T4 _4, T5 _5, T6 _6, T7 _7, T8 _8, T9 _9) : base(_1, _2, _3, _4, _5, _6, _7, _8)
        {
            Type9 = _9;
        }

        public override string ToString()
        {
            // Builds on the eight-slot text, which already ends with Type8, so the slot values
            // appear left to right separated by ", ".
            return $"{base.ToString()}, {Type9}";
        }

        /// <summary>
        /// The sequence has nine entries in slot order, one per type argument, so index k here
        /// describes the slot yielded at index k by GetEnumerator.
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
            yield return typeof(T9);
        }
        /// <summary>
        /// Iterating a nine-slot pair gives nine objects; for example new Pair&lt;int, ...,
        /// string&gt;(1, ..., "x") yields 1 first and "x" last.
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
            yield return Type9;
        }
        
        /// <summary>
        /// Calling this resolves Comparer&lt;T1&gt;.Default immediately; the comparison itself runs
        /// only when the delegate is invoked, for example by List.Sort.
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> ComparerAsType1()
        {
            return ComparerAsType1(Comparer<T1>.Default);
        }
        /// <summary>
        /// Only the first type argument becomes TComparerType; slots two to nine keep this class's
        /// type arguments in the delegate's pair type.
        /// </summary>
        public static Comparison<Pair<TComparerType, T2, T3, T4, T5, T6, T7, T8, T9>> ComparerAsType1<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type1, b.Type1);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> ComparerAsType2()
        {
            return ComparerAsType2(Comparer<T2>.Default);
        }
        public static Comparison<Pair<T1, TComparerType, T3, T4, T5, T6, T7, T8, T9>> ComparerAsType2<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type2, b.Type2);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> ComparerAsType3()
        {
            return ComparerAsType3(Comparer<T3>.Default);
        }
        public static Comparison<Pair<T1, T2, TComparerType, T4, T5, T6, T7, T8, T9>> ComparerAsType3<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type3, b.Type3);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> ComparerAsType4()
        {
            return ComparerAsType4(Comparer<T4>.Default);
        }
        public static Comparison<Pair<T1, T2, T3, TComparerType, T5, T6, T7, T8, T9>> ComparerAsType4<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type4, b.Type4);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> ComparerAsType5()
        {
            return ComparerAsType5(Comparer<T5>.Default);
        }
        public static Comparison<Pair<T1, T2, T3, T4, TComparerType, T6, T7, T8, T9>> ComparerAsType5<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type5, b.Type5);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> ComparerAsType6()
        {
            return ComparerAsType6(Comparer<T6>.Default);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, TComparerType, T7, T8, T9>> ComparerAsType6<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type6, b.Type6);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> ComparerAsType7()
        {
            return ComparerAsType7(Comparer<T7>.Default);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, TComparerType, T8, T9>> ComparerAsType7<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type7, b.Type7);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> ComparerAsType8()
        {
            return ComparerAsType8(Comparer<T8>.Default);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, TComparerType, T9>> ComparerAsType8<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type8, b.Type8);
        }
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9>> ComparerAsType9()
        {
            // The last slot follows the same rule: the default comparer for T9 is captured, and
            // pairs equal in Type9 compare as 0.
            return ComparerAsType9(Comparer<T9>.Default);
        }
        /// <summary>
        /// Invoking the result with a null pair throws NullReferenceException when Type9 is read.
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, TComparerType>> ComparerAsType9<TComparerType>(IComparer<TComparerType> comparer)
        {
            return (a, b) => comparer.Compare(a.Type9, b.Type9);
        }
    }
}
