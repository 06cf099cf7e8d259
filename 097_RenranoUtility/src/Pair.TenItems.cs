/*
 * Extends the nine-value Pair with a tenth value and supplies the members that depend on all ten
 * slots: the text form, the list of type arguments, the enumeration of values and one comparison
 * factory per slot. Each ComparerAsTypeN pair returns a Comparison delegate that orders pairs by
 * slot N alone, suited to List<T>.Sort. The parameterless form uses Comparer<TN>.Default, and the
 * generic form takes any comparer.
 */
using System.Collections.Generic;

namespace Renrano.Utility {
    public class Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9, T10 > : Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9 > {
        private T10 type10Val;
        
        public T10 Type10 {
            get {
                return this.type10Val;
            }
            set {
                this.type10Val = value;
            }
        }

        public Pair() {
        }

        public Pair(T1 _1, T2 _2, T3 _3, T4 _4, T5 _5, T6 _6, T7 _7, T8 _8, T9 _9, T10 _10)
            : base(_1, _2, _3, _4, _5, _6, _7, _8, _9) {
            this.Type10 = _10;
        }

        public override string ToString() {
            // Adds the tenth value after the text produced by the nine-value base.
            return string.Format("{0}, {1}", base.ToString(), this.Type10);
        }

        /// <summary>
        /// Yields the Type objects of the ten type arguments in slot order, not the stored values.
        /// </summary>
        public override IEnumerable<object> GetTypes() {
            yield return typeof(T1);
            yield return typeof(T2);
            yield return typeof(T3);
            yield return typeof(T4);
            yield return typeof(T5);
            yield return typeof(T6);
            yield return typeof(T7);
            yield return typeof(T8);
            yield return typeof(T9);
            yield return typeof(T10);
        }

        /// <summary>
        /// This is an iterator, so each value is read when the enumeration reaches it, not when
        /// GetEnumerator is called; value-type slots are boxed to object.
        /// </summary>
        public override IEnumerator<object> GetEnumerator() {
            yield return this.Type1;
            yield return this.Type2;
            yield return this.Type3;
            yield return this.Type4;
            yield return this.Type5;
            yield return this.Type6;
            yield return this.Type7;
            yield return this.Type8;
            yield return this.Type9;
            yield return this.Type10;
        }


        /// <summary>
        /// Passes Comparer&lt;T1&gt;.Default, which uses IComparable&lt;T1&gt; or IComparable and
        /// places null before any non-null value; T0 is T1 here, so the result fits this exact pair
        /// type.
        /// </summary>
        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType1() {
            return Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9, T10 >.ComparerAsType1<T1>(Comparer<T1>.Default);
        }
        /// <summary>
        /// T0 replaces only the first type argument, so for example a string comparer yields a
        /// Comparison over pairs whose first slot is a string. Equal keys compare as 0, and no
        /// other slot is consulted to break the tie.
        /// </summary>
        public static System.Comparison<Pair<T0, T2, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType1<T0>(IComparer<T0> comparer) {
            // The lambda dereferences a and b, so a null pair among the sorted items makes the
            // comparison throw.
            return new System.Comparison<Pair<T0, T2, T3, T4, T5, T6, T7, T8, T9, T10>>((a, b) => comparer.Compare(a.Type1, b.Type1));
        }

        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType2() {
            return Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9, T10 >.ComparerAsType2<T2>(Comparer<T2>.Default);
        }
        /// <summary>
        /// Follows the slot 1 pattern: only the second type argument is swapped for T0, and only
        /// Type2 is compared.
        /// </summary>
        public static System.Comparison<Pair<T1, T0, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType2<T0>(IComparer<T0> comparer) {
            return new System.Comparison<Pair<T1, T0, T3, T4, T5, T6, T7, T8, T9, T10>>((a, b) => comparer.Compare(a.Type2, b.Type2));
        }

        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType3() {
            return Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9, T10 >.ComparerAsType3<T3>(Comparer<T3>.Default);
        }
        public static System.Comparison<Pair<T1, T2, T0, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType3<T0>(IComparer<T0> comparer) {
            return new System.Comparison<Pair<T1, T2, T0, T4, T5, T6, T7, T8, T9, T10>>((a, b) => comparer.Compare(a.Type3, b.Type3));
        }

        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType4() {
            return Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9, T10 >.ComparerAsType4<T4>(Comparer<T4>.Default);
        }
        public static System.Comparison<Pair<T1, T2, T3, T0, T5, T6, T7, T8, T9, T10>> ComparerAsType4<T0>(IComparer<T0> comparer) {
            return new System.Comparison<Pair<T1, T2, T3, T0, T5, T6, T7, T8, T9, T10>>((a, b) => comparer.Compare(a.Type4, b.Type4));
        }

        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType5() {
            return Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9, T10 >.ComparerAsType5<T5>(Comparer<T5>.Default);
        }
        public static System.Comparison<Pair<T1, T2, T3, T4, T0, T6, T7, T8, T9, T10>> ComparerAsType5<T0>(IComparer<T0> comparer) {
            return new System.Comparison<Pair<T1, T2, T3, T4, T0, T6, T7, T8, T9, T10>>((a, b) => comparer.Compare(a.Type5, b.Type5));
        }

        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType6() {
            return Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9, T10 >.ComparerAsType6<T6>(Comparer<T6>.Default);
        }
        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T0, T7, T8, T9, T10>> ComparerAsType6<T0>(IComparer<T0> comparer) {
            return new System.Comparison<Pair<T1, T2, T3, T4, T5, T0, T7, T8, T9, T10>>((a, b) => comparer.Compare(a.Type6, b.Type6));
        }

        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType7() {
            return Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9, T10 >.ComparerAsType7<T7>(Comparer<T7>.Default);
        }
        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T0, T8, T9, T10>> ComparerAsType7<T0>(IComparer<T0> comparer) {
            return new System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T0, T8, T9, T10>>((a, b) => comparer.Compare(a.Type7, b.Type7));
        }

        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType8() {
            return Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9, T10 >.ComparerAsType8<T8>(Comparer<T8>.Default);
        }
        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T0, T9, T10>> ComparerAsType8<T0>(IComparer<T0> comparer) {
            return new System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T0, T9, T10>>((a, b) => comparer.Compare(a.Type8, b.Type8));
        }

        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType9() {
            return Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9, T10 >.ComparerAsType9<T9>(Comparer<T9>.Default);
        }
        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T0, T10>> ComparerAsType9<T0>(IComparer<T0> comparer) {
            return new System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T0, T10>>((a, b) => comparer.Compare(a.Type9, b.Type9));
        }

        /// <summary>
        /// Sorting with List&lt;T&gt;.Sort orders the items by the tenth value; that sort is not
        /// stable, so pairs with equal Type10 values may change their relative order.
        /// </summary>
        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T10>> ComparerAsType10() {
            return Pair < T1, T2, T3, T4, T5, T6, T7, T8, T9, T10 >.ComparerAsType10<T10>(Comparer<T10>.Default);
        }
        /// <summary>
        /// Type10 alone decides the order, and the tenth type argument is the one replaced by T0.
        /// </summary>
        public static System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T0>> ComparerAsType10<T0>(IComparer<T0> comparer) {
            return new System.Comparison<Pair<T1, T2, T3, T4, T5, T6, T7, T8, T9, T0>>((a, b) => comparer.Compare(a.Type10, b.Type10));
        }
    }
}
