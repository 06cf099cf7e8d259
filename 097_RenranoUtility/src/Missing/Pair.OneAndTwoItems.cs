using System;
using System.Collections;
using System.Collections.Generic;

namespace Renrano.Utility
{
    /// <summary>
    /// One-value container, the root of the Pair family: each larger Pair adds one slot to the one
    /// below it. Enumerating a pair yields its values in slot order, boxed as object.
    /// </summary>
    public class Pair<T1> : IEnumerable<object>
    {
        T1 type1;

        public T1 Type1
        {
            get { return type1; }
            set { type1 = value; }
        }

        public Pair() { }

        public Pair(T1 _1)
        {
            Type1 = _1;
        }

        public override string ToString()
        {
            return String.Format("{0}", Type1);
        }

        /// <summary>
        /// The types of the slots, in slot order.
        /// </summary>
        public virtual IEnumerable<object> GetTypes()
        {
            yield return typeof(T1);
        }

        public virtual IEnumerator<object> GetEnumerator()
        {
            yield return Type1;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public static Comparison<Pair<T1>> ComparerAsType1()
        {
            return ComparerAsType1(Comparer<T1>.Default);
        }

        public static Comparison<Pair<T0>> ComparerAsType1<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type1, b.Type1);
        }
    }

    /// <summary>
    /// Two-value container. ToString gives "(Type1, Type2)".
    /// </summary>
    public class Pair<T1, T2> : Pair<T1>
    {
        T2 type2;

        public T2 Type2
        {
            get { return type2; }
            set { type2 = value; }
        }

        public Pair() : base() { }

        public Pair(T1 _1, T2 _2) : base(_1)
        {
            Type2 = _2;
        }

        public override string ToString()
        {
            return String.Format("({0}, {1})", base.ToString(), Type2);
        }

        /// <summary>
        /// var (a, b) = pair
        /// </summary>
        public void Deconstruct(out T1 _1, out T2 _2)
        {
            _1 = Type1;
            _2 = Type2;
        }

        public override IEnumerable<object> GetTypes()
        {
            yield return typeof(T1);
            yield return typeof(T2);
        }

        public override IEnumerator<object> GetEnumerator()
        {
            yield return Type1;
            yield return Type2;
        }

        public static new Comparison<Pair<T1, T2>> ComparerAsType1()
        {
            return ComparerAsType1(Comparer<T1>.Default);
        }

        public static new Comparison<Pair<T0, T2>> ComparerAsType1<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type1, b.Type1);
        }

        public static Comparison<Pair<T1, T2>> ComparerAsType2()
        {
            return ComparerAsType2(Comparer<T2>.Default);
        }

        public static Comparison<Pair<T1, T0>> ComparerAsType2<T0>(IComparer<T0> comparer)
        {
            return (a, b) => comparer.Compare(a.Type2, b.Type2);
        }
    }

    /// <summary>
    /// Builds a Pair with the types of the given values.
    /// </summary>
    public static class Pair
    {
        public static Pair<T1> New<T1>(T1 _1) => new Pair<T1>(_1);
        public static Pair<T1, T2> New<T1, T2>(T1 _1, T2 _2) => new Pair<T1, T2>(_1, _2);
        public static Pair<T1, T2, T3> New<T1, T2, T3>(T1 _1, T2 _2, T3 _3) => new Pair<T1, T2, T3>(_1, _2, _3);
        public static Pair<T1, T2, T3, T4> New<T1, T2, T3, T4>(T1 _1, T2 _2, T3 _3, T4 _4) => new Pair<T1, T2, T3, T4>(_1, _2, _3, _4);
        public static Pair<T1, T2, T3, T4, T5> New<T1, T2, T3, T4, T5>(T1 _1, T2 _2, T3 _3, T4 _4, T5 _5) => new Pair<T1, T2, T3, T4, T5>(_1, _2, _3, _4, _5);
    }
}
