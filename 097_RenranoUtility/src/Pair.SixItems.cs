/*
 * Adds a sixth value on top of the five-item base class and is itself the base of the seven-item
 * class, which follows the same layout. Construction fills the base items first. ToString wraps
 * the base text together with the sixth item, and GetTypes and GetEnumerator lazily yield the six
 * type arguments and the six values in position order. Each ComparerAsTypeN pair returns a
 * Comparison delegate keyed on one position, with the parameterless form supplying
 * Comparer<TN>.Default.
 */
using System;
using System.Collections.Generic;
using static System.Array;
using static System.String;

namespace Renrano.Utility
{
    /// <summary>
    /// ６アイテムを保持するクラスです。
    /// </summary>
    /// <typeparam name="T1">第一項</typeparam>
    /// <typeparam name="T2">第二項</typeparam>
    /// <typeparam name="T3">第三項</typeparam>
    /// <typeparam name="T4">第四項</typeparam>
    /// <typeparam name="T5">第五項</typeparam>
    /// <typeparam name="T6">第六項</typeparam>
    public class Pair<T1, T2, T3, T4, T5, T6> : Pair<T1, T2, T3, T4, T5>
    {
        /// <summary>
        /// Holds the sixth item; it stays default(T6) after the parameterless constructor until
        /// Type6 is set.
        /// </summary>
        private T6 _type6;
        public T6 Type6
        {
            get => _type6;
            set => _type6 = value;
        }

        public Pair() { }
        /// <summary>
        /// The five base items are assigned by the base constructor before the sixth is set here.
        /// </summary>
        public Pair(T1 _1, T2 _2, T3 _3, T4 _4, T5 _5, T6 _6) : base(_1, _2, _3, _4, _5)
        {
            Type6 = _6;
        }

        public override string ToString()
        {
            // If the base text is B and Type6 is x, this returns "[B,x]"; the seven-item class
            // then wraps this whole string again.
            return Format("[{0},{1}]", base.ToString(), Type6);
        }

        /// <summary>
        /// この参照型で利用されている型を巡ります。
        /// </summary>
        public override IEnumerable<object> GetTypes()
        {
            // The seven-item class overrides this again with one more type, so a call through a
            // reference of this type still yields the list for the object's actual class.
            yield return typeof(T1);
            yield return typeof(T2);
            yield return typeof(T3);
            yield return typeof(T4);
            yield return typeof(T5);
            yield return typeof(T6);
            yield break;
        }

        /// <summary>
        /// この参照型を構成する値を巡ります。
        /// </summary>
        public override IEnumerator<object> GetEnumerator()
        {
            // Deferred like any iterator: each value is read as enumeration reaches it, value
            // types are boxed, and null items are yielded as null.
            yield return Type1;
            yield return Type2;
            yield return Type3;
            yield return Type4;
            yield return Type5;
            yield return Type6;
            yield break;
        }

        #region Comparer
        /// <summary>
        /// 第1項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6>> ComparerAsType1()
        {
            // Comparer<T1>.Default orders null before non-null values. When comparing two non-null
            // values, it throws if T1 implements neither IComparable<T1> nor IComparable.
            return ComparerAsType1(Comparer<T1>.Default);
        }

        /// <summary>
        /// 第1項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T0, T2, T3, T4, T5, T6>> ComparerAsType1<T0>(IComparer<T0> comparer)
        {
            // Only Type1 decides the result, so pairs that differ elsewhere but share a first item
            // compare as 0; the captured comparer is used each time the delegate is called.
            return (Pair<T0, T2, T3, T4, T5, T6> a, Pair<T0, T2, T3, T4, T5, T6> b) => comparer.Compare(a.Type1, b.Type1);
        }

        /// <summary>
        /// 第2項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6>> ComparerAsType2()
        {
            return ComparerAsType2(Comparer<T2>.Default);
        }

        /// <summary>
        /// 第2項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T1, T0, T3, T4, T5, T6>> ComparerAsType2<T0>(IComparer<T0> comparer)
        {
            // Because T0 stands in for the second type argument alone, a caller can supply a
            // comparer for another second-item type while the other five positions keep this
            // class's types.
            return (Pair<T1, T0, T3, T4, T5, T6> a, Pair<T1, T0, T3, T4, T5, T6> b) => comparer.Compare(a.Type2, b.Type2);
        }

        /// <summary>
        /// 第3項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6>> ComparerAsType3()
        {
            return ComparerAsType3(Comparer<T3>.Default);
        }

        /// <summary>
        /// 第3項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T1, T2, T0, T4, T5, T6>> ComparerAsType3<T0>(IComparer<T0> comparer)
        {
            return (Pair<T1, T2, T0, T4, T5, T6> a, Pair<T1, T2, T0, T4, T5, T6> b) => comparer.Compare(a.Type3, b.Type3);
        }

        /// <summary>
        /// 第4項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6>> ComparerAsType4()
        {
            return ComparerAsType4(Comparer<T4>.Default);
        }

        /// <summary>
        /// 第4項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T1, T2, T3, T0, T5, T6>> ComparerAsType4<T0>(IComparer<T0> comparer)
        {
            return (Pair<T1, T2, T3, T0, T5, T6> a, Pair<T1, T2, T3, T0, T5, T6> b) => comparer.Compare(a.Type4, b.Type4);
        }

        /// <summary>
        /// 第5項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6>> ComparerAsType5()
        {
            return ComparerAsType5(Comparer<T5>.Default);
        }

        /// <summary>
        /// 第5項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T1, T2, T3, T4, T0, T6>> ComparerAsType5<T0>(IComparer<T0> comparer)
        {
            return (Pair<T1, T2, T3, T4, T0, T6> a, Pair<T1, T2, T3, T4, T0, T6> b) => comparer.Compare(a.Type5, b.Type5);
        }

        /// <summary>
        /// 第6項で比較する比較関数を返します
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T6>> ComparerAsType6()
        {
            // Returns a delegate suited to List.Sort or Array.Sort, ordering by the sixth item
            // alone.
            return ComparerAsType6(Comparer<T6>.Default);
        }

        /// <summary>
        /// 第6項で比較する比較関数を返します
        /// </summary>
        /// <param name="comparer">比較に使用するIComparer</param>
        public static Comparison<Pair<T1, T2, T3, T4, T5, T0>> ComparerAsType6<T0>(IComparer<T0> comparer)
        {
            // A null pair or a null captured comparer throws NullReferenceException when the
            // delegate is invoked, not when it is created.
            return (Pair<T1, T2, T3, T4, T5, T0> a, Pair<T1, T2, T3, T4, T5, T0> b) => comparer.Compare(a.Type6, b.Type6);
        }
        #endregion
    }
}
