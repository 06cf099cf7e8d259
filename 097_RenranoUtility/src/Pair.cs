/*
 * Extends a generic element container to three, four and five elements, each level inheriting the
 * previous one and adding one more typed slot. Every level overrides ToString, GetTypes and
 * GetEnumerator so they cover all of its elements, with types and values reported in the same
 * first-to-last order. Static factories build Comparison delegates that order instances by a
 * single element, using either that element type's default comparer or one the caller supplies, so
 * they can be passed to List.Sort or Array.Sort.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Utility
{
    /// <summary>
    /// Three-element level; the first two elements come from the base class and Type3 is the only
    /// slot added here.
    /// </summary>
    public class Pair<T1, T2, T3> : Pair<T1, T2>
    {
        T3 type3;

        public T3 Type3
        {
            get { return type3; }
            set { type3 = value; }
        }

        /// <summary>
        /// Leaves Type3 at default(T3), for example null for reference types or 0 for int.
        /// </summary>
        public Pair() : base() { }

        /// <summary>
        /// The base constructor stores the first two values before Type3 is assigned.
        /// </summary>
        public Pair(T1 _1, T2 _2, T3 _3) : base(_1, _2)
        {
            Type3 = _3;
        }

        public override string ToString()
        {
            // Wraps the base text and the new element in another pair of parentheses, so each
            // level adds one layer: with base text "B" and Type3 = 3 the result is "(B, 3)".
            return String.Format("({0}, {1})", base.ToString(), Type3);
        }

        /// <summary>
        /// Yields Type objects typed as object, in the same order as the values from GetEnumerator,
        /// so the two sequences can be walked side by side.
        /// </summary>
        public override IEnumerable<object> GetTypes()
        {
            yield return typeof(T1);
            yield return typeof(T2);
            yield return typeof(T3);
        }

        /// <summary>
        /// As an iterator it reads the properties only while it is being enumerated, so values set
        /// after the enumerator is created but before MoveNext reaches them are the ones returned.
        /// </summary>
        public override IEnumerator<object> GetEnumerator()
        {
            yield return Type1;
            yield return Type2;
            yield return Type3;
        }

        public static Comparison<Pair<T1, T2, T3>> ComparerAsType1()
        {
            // T0 is inferred as T1, so this overload returns a delegate for this exact closed
            // type.
            return ComparerAsType1(Comparer<T1>.Default);
        }

        /// <summary>
        /// Only the first type argument is replaced by T0; the others stay fixed by the enclosing
        /// class. The delegate dereferences both arguments, so a null instance throws
        /// NullReferenceException, and the sign of the result is whatever the comparer returns.
        /// </summary>
        public static Comparison<Pair<T0, T2, T3>> ComparerAsType1<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type1, b.Type1);
        }

        public static Comparison<Pair<T1, T2, T3>> ComparerAsType2()
        {
            return ComparerAsType2(Comparer<T2>.Default);
        }

        public static Comparison<Pair<T1, T0, T3>> ComparerAsType2<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type2, b.Type2);
        }

        public static Comparison<Pair<T1, T2, T3>> ComparerAsType3()
        {
            return ComparerAsType3(Comparer<T3>.Default);
        }

        public static Comparison<Pair<T1, T2, T0>> ComparerAsType3<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type3, b.Type3);
        }
    }

    /// <summary>
    /// Four-element level built on the three-element one; it repeats the same override and comparer
    /// pattern and adds Type4.
    /// </summary>
    public class Pair<T1, T2, T3, T4> : Pair<T1, T2, T3>
    {
        T4 type4;

        public T4 Type4
        {
            get { return type4; }
            set { type4 = value; }
        }

        public Pair() : base() { }

        public Pair(T1 _1, T2 _2, T3 _3, T4 _4) : base(_1, _2, _3)
        {
            Type4 = _4;
        }

        public override string ToString()
        {
            // For values 1, 2, 3, 4 this nests one level deeper than the three-element text: "(X,
            // 4)", where X is the three-element string.
            return String.Format("({0}, {1})", base.ToString(), Type4);
        }

        public override IEnumerable<object> GetTypes()
        {
            yield return typeof(T1);
            yield return typeof(T2);
            yield return typeof(T3);
            yield return typeof(T4);
        }

        public override IEnumerator<object> GetEnumerator()
        {
            yield return Type1;
            yield return Type2;
            yield return Type3;
            yield return Type4;
        }

        public static Comparison<Pair<T1, T2, T3, T4>> ComparerAsType1()
        {
            return ComparerAsType1(Comparer<T1>.Default);
        }

        public static Comparison<Pair<T0, T2, T3, T4>> ComparerAsType1<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type1, b.Type1);
        }

        public static Comparison<Pair<T1, T2, T3, T4>> ComparerAsType2()
        {
            return ComparerAsType2(Comparer<T2>.Default);
        }

        public static Comparison<Pair<T1, T0, T3, T4>> ComparerAsType2<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type2, b.Type2);
        }

        public static Comparison<Pair<T1, T2, T3, T4>> ComparerAsType3()
        {
            return ComparerAsType3(Comparer<T3>.Default);
        }

        public static Comparison<Pair<T1, T2, T0, T4>> ComparerAsType3<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type3, b.Type3);
        }

        public static Comparison<Pair<T1, T2, T3, T4>> ComparerAsType4()
        {
            return ComparerAsType4(Comparer<T4>.Default);
        }

        /// <summary>
        /// Compares only Type4, so instances that are equal there keep whatever relative order the
        /// sorting routine gives them.
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T0>> ComparerAsType4<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type4, b.Type4);
        }
    }

    /// <summary>
    /// Five-element level; every override lists all five positions again instead of extending the
    /// base results.
    /// </summary>
    public class Pair<T1, T2, T3, T4, T5> : Pair<T1, T2, T3, T4>
    {
        T5 type5;

        public T5 Type5
        {
            get { return type5; }
            set { type5 = value; }
        }

        public Pair() : base() { }

        public Pair(T1 _1, T2 _2, T3 _3, T4 _4, T5 _5) : base(_1, _2, _3, _4)
        {
            Type5 = _5;
        }

        public override string ToString()
        {
            // Outermost layer of the nesting, adding Type5 after the four-element text.
            return String.Format("({0}, {1})", base.ToString(), Type5);
        }

        public override IEnumerable<object> GetTypes()
        {
            yield return typeof(T1);
            yield return typeof(T2);
            yield return typeof(T3);
            yield return typeof(T4);
            yield return typeof(T5);
        }

        public override IEnumerator<object> GetEnumerator()
        {
            yield return Type1;
            yield return Type2;
            yield return Type3;
            yield return Type4;
            yield return Type5;
        }

        public static Comparison<Pair<T1, T2, T3, T4, T5>> ComparerAsType1()
        {
            return ComparerAsType1(Comparer<T1>.Default);
        }

        public static Comparison<Pair<T0, T2, T3, T4, T5>> ComparerAsType1<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type1, b.Type1);
        }

        public static Comparison<Pair<T1, T2, T3, T4, T5>> ComparerAsType2()
        {
            return ComparerAsType2(Comparer<T2>.Default);
        }

        public static Comparison<Pair<T1, T0, T3, T4, T5>> ComparerAsType2<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type2, b.Type2);
        }

        public static Comparison<Pair<T1, T2, T3, T4, T5>> ComparerAsType3()
        {
            return ComparerAsType3(Comparer<T3>.Default);
        }

        public static Comparison<Pair<T1, T2, T0, T4, T5>> ComparerAsType3<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type3, b.Type3);
        }

        public static Comparison<Pair<T1, T2, T3, T4, T5>> ComparerAsType4()
        {
            return ComparerAsType4(Comparer<T4>.Default);
        }

        public static Comparison<Pair<T1, T2, T3, T0, T5>> ComparerAsType4<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type4, b.Type4);
        }

        public static Comparison<Pair<T1, T2, T3, T4, T5>> ComparerAsType5()
        {
            return ComparerAsType5(Comparer<T5>.Default);
        }

        /// <summary>
        /// Same contract as the other selectors: the caller's comparer decides the order of Type5
        /// values, and a null instance fails when its Type5 is read.
        /// </summary>
        public static Comparison<Pair<T1, T2, T3, T4, T0>> ComparerAsType5<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type5, b.Type5);
        }
    }
}
