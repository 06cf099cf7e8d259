/*
 * Extends the six-item pair with a seventh value: the first six items stay in the base class and
 * only the seventh is stored here. ToString nests the base text in one more bracket pair, while
 * GetTypes and GetEnumerator lazily yield the seven type arguments and the seven current values in
 * position order. The static ComparerAsType1 to ComparerAsType7 methods build Comparison delegates
 * that order pairs by one position, each parameterless form handing Comparer<Tn>.Default to the
 * overload that takes an IComparer.
 */
using System;
using System.Collections.Generic;
using static System.Array;
using static System.String;

namespace Renrano.Utility
{
    /// <summary>
    /// ７アイテムを保持するクラスです。
    /// </summary>
    /// <typeparam name="T1">第一項</typeparam>
    /// <typeparam name="T2">第二項</typeparam>
    /// <typeparam name="T3">第三項</typeparam>
    /// <typeparam name="T4">第四項</typeparam>
    /// <typeparam name="T5">第五項</typeparam>
    /// <typeparam name="T6">第六項</typeparam>
    /// <typeparam name="T7">第七項</typeparam>
    public class Pair<T1, T2, T3, T4, T5, T6, T7> : Pair<T1, T2, T3, T4, T5, T6>
    {
        /// <summary>
        /// Backing store for the seventh item; after the parameterless constructor it keeps
        /// default(T7), such as null or 0, until the setter assigns it.
        /// </summary>
        private T7 _type7;
        public T7 Type7
        {
            get => _type7;
            set => _type7 = value;
        }

        public Pair() { }
        /// <summary>
        /// The base constructor stores the first six items before this body sets the seventh, so
        /// all seven are in place once construction returns.
        /// </summary>
        public Pair(T1 _1, T2 _2, T3 _3, T4 _4, T5 _5, T6 _6, T7 _7) : base(_1, _2, _3, _4, _5, _6)
        {
            Type7 = _7;
        }

        public override string ToString()
        {
            // Wraps the base text and the seventh item in one more bracket pair: if the base
            // returns B and Type7 is 7, the result is "[B,7]", so each level of the hierarchy adds
            // one layer of nesting; a null Type7 formats as an empty slot.
            return Format("[{0},{1}]", base.ToString(), Type7);
        }

        /// <summary>
        /// この参照型で利用されている型を巡ります。
        /// </summary>
        public override IEnumerable<object> GetTypes()
        {
            // Yields the compile-time type arguments, not the runtime types of the stored values,
            // so with T7 as object this yields typeof(object) even when Type7 holds a string.
            yield return typeof(T1);
            yield return typeof(T2);
            yield return typeof(T3);
            yield return typeof(T4);
            yield return typeof(T5);
            yield return typeof(T6);
            yield return typeof(T7);
            yield break;
        }

        /// <summary>
        /// この参照型を構成する値を巡ります。
        /// </summary>
        public override IEnumerator<object> GetEnumerator()
        {
            // Values are read when enumeration reaches them rather than when this method is
            // called, so changes made between the call and the iteration show up; value-type items
            // are boxed and null items yield null.
            yield return Type1;
            yield return Type2;
            yield return Type3;
            yield return Type4;
            yield return Type5;
            yield return Type6;
            yield return Type7;
            yield break;
        }

        #region Comparer
        /// <summary>
        /// 第1項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7>> ComparerAsType1()
        {
            // Passing Comparer<T1>.Default lets the generic overload infer T0 as T1, so the
            // delegate fits this exact closed type.
            return ComparerAsType1(Comparer<T1>.Default);
        }

        /// <summary>
        /// 第1項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T0, T2, T3, T4, T5, T6, T7>> ComparerAsType1<T0>(IComparer<T0> comparer)
        {
            // The lambda captures comparer and reads only Type1, so pairs with equal first items
            // compare as 0 whatever their other items are. For example, first items 3 and 5 with
            // Comparer<int>.Default give a negative result. A null pair or a null comparer throws
            // NullReferenceException only when the delegate runs.
            return (Pair<T0, T2, T3, T4, T5, T6, T7> a, Pair<T0, T2, T3, T4, T5, T6, T7> b) => comparer.Compare(a.Type1, b.Type1);
        }

        /// <summary>
        /// 第2項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7>> ComparerAsType2()
        {
            return ComparerAsType2(Comparer<T2>.Default);
        }

        /// <summary>
        /// 第2項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T1, T0, T3, T4, T5, T6, T7>> ComparerAsType2<T0>(IComparer<T0> comparer)
        {
            // T0 replaces only the second type argument, so the other six positions must match
            // this class while the second may be any type the given comparer handles.
            return (Pair<T1, T0, T3, T4, T5, T6, T7> a, Pair<T1, T0, T3, T4, T5, T6, T7> b) => comparer.Compare(a.Type2, b.Type2);
        }

        /// <summary>
        /// 第3項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7>> ComparerAsType3()
        {
            return ComparerAsType3(Comparer<T3>.Default);
        }

        /// <summary>
        /// 第3項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T1, T2, T0, T4, T5, T6, T7>> ComparerAsType3<T0>(IComparer<T0> comparer)
        {
            return (Pair<T1, T2, T0, T4, T5, T6, T7> a, Pair<T1, T2, T0, T4, T5, T6, T7> b) => comparer.Compare(a.Type3, b.Type3);
        }

        /// <summary>
        /// 第4項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7>> ComparerAsType4()
        {
            return ComparerAsType4(Comparer<T4>.Default);
        }

        /// <summary>
        /// 第4項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T1, T2, T3, T0, T5, T6, T7>> ComparerAsType4<T0>(IComparer<T0> comparer)
        {
            return (Pair<T1, T2, T3, T0, T5, T6, T7> a, Pair<T1, T2, T3, T0, T5, T6, T7> b) => comparer.Compare(a.Type4, b.Type4);
        }

        /// <summary>
        /// 第5項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7>> ComparerAsType5()
        {
            return ComparerAsType5(Comparer<T5>.Default);
        }

        /// <summary>
        /// 第5項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T1, T2, T3, T4, T0, T6, T7>> ComparerAsType5<T0>(IComparer<T0> comparer)
        {
            return (Pair<T1, T2, T3, T4, T0, T6, T7> a, Pair<T1, T2, T3, T4, T0, T6, T7> b) => comparer.Compare(a.Type5, b.Type5);
        }

        /// <summary>
        /// 第6項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7>> ComparerAsType6()
        {
            return ComparerAsType6(Comparer<T6>.Default);
        }

        /// <summary>
        /// 第6項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T0, T7>> ComparerAsType6<T0>(IComparer<T0> comparer)
        {
            return (Pair<T1, T2, T3, T4, T5, T0, T7> a, Pair<T1, T2, T3, T4, T5, T0, T7> b) => comparer.Compare(a.Type6, b.Type6);
        }

        /// <summary>
        /// 第7項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T7>> ComparerAsType7()
        {
            // Sorting a List of this type with this delegate orders by the seventh item alone;
            // List.Sort is not stable, so pairs with equal seventh items can end up in any order.
            return ComparerAsType7(Comparer<T7>.Default);
        }

        /// <summary>
        /// 第7項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6, T0>> ComparerAsType7<T0>(IComparer<T0> comparer)
        {
            // Same shape as the other positions: only Type7 of each pair is passed to the
            // comparer.
            return (Pair<T1, T2, T3, T4, T5, T6, T0> a, Pair<T1, T2, T3, T4, T5, T6, T0> b) => comparer.Compare(a.Type7, b.Type7);
        }
        #endregion
    }
}
