/*
 * Pairs elements at the same position across one to five sequences into Pair values, lazily
 * through iterators. A null source gives an empty result instead of throwing, checked only when
 * enumeration starts. The five-source form stops at the shortest sequence; the two- to four-source
 * forms run to the longest, filling exhausted slots with defaults.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Extension
{
	public static partial class IEnumerable_
	{
		/// <summary>
		/// Zipに値の個数が対応した物。Tupleと違って全部の値が必須
		/// </summary>
		public static IEnumerable<Pair<T0, T1, T2, T3, T4>> Zip<T0, T1, T2, T3, T4>(this IEnumerable<T0> source0, IEnumerable<T1> source1, IEnumerable<T2> source2, IEnumerable<T3> source3, IEnumerable<T4> source4)
		{
			// One null source yields nothing, even if the others have elements.
			if (source0 == null || source1 == null || source2 == null || source3 == null || source4 == null)
				yield break;

			using (var bf = source0.GetEnumerator())
			using (var bg = source1.GetEnumerator())
			using (var bh = source2.GetEnumerator())
			using (var bi = source3.GetEnumerator())
			using (var bj = source4.GetEnumerator())
			{
				// The non-short-circuit & advances every enumerator each round, keeping them
				// aligned; lengths 3 and 5 give 3 pairs.
				while (bf.MoveNext() & bg.MoveNext() & bh.MoveNext() & bi.MoveNext() & bj.MoveNext())
					yield return Pair.New(bf.Current, bg.Current, bh.Current, bi.Current, bj.Current);
			}
		}

		/// <summary>
		/// Zipに値の個数が対応した物。Tupleと違って全部の値が必須
		/// </summary>
		public static IEnumerable<Pair<T0>> Zip<T0>(this IEnumerable<T0> source0)
		{
			if (source0 == null)
				yield break;

			// Each element becomes a one-value Pair, so the count matches the source.
			foreach (var bd in source0)
				yield return Pair.New(bd);
		}

		/// <summary>
		/// Zipに値の個数が対応した物。Tupleと違って全部の値が必須
		/// </summary>
		public static IEnumerable<Pair<T0, T1>> Zip<T0, T1>(this IEnumerable<T0> source0, IEnumerable<T1> source1)
		{
			if (source0 == null || source1 == null)
				yield break;

			using (var bd = source0.GetEnumerator())
			using (var be = source1.GetEnumerator())
			{
				bool bf, bg;
				// The non-short-circuit | advances both every round; the loop runs while either
				// has an element, and each flag records which one did.
				while ((bf = bd.MoveNext()) | (bg = be.MoveNext()))
					yield return Pair.New(bf ? bd.Current : default(T0), bg ? be.Current : default(T1));
			}
		}

		/// <summary>
		/// Zipに値の個数が対応した物。Tupleと違って全部の値が必須
		/// </summary>
		public static IEnumerable<Pair<T0, T1, T2>> Zip<T0, T1, T2>(this IEnumerable<T0> source0, IEnumerable<T1> source1, IEnumerable<T2> source2)
		{
			if (source0 == null || source1 == null || source2 == null)
				yield break;

			using (var bd = source0.GetEnumerator())
			using (var be = source1.GetEnumerator())
			using (var bf = source2.GetEnumerator())
			{
				bool bg, bh, bi;
				// With lengths 2, 4 and 1, four triples result: the first slot holds default(T0)
				// from the third on.
				while ((bg = bd.MoveNext()) | (bh = be.MoveNext()) | (bi = bf.MoveNext()))
					yield return Pair.New(bg ? bd.Current : default(T0), bh ? be.Current : default(T1), bi ? bf.Current : default(T2));
			}
		}

		/// <summary>
		/// Zipに値の個数が対応した物。Tupleと違って全部の値が必須
		/// </summary>
		public static IEnumerable<Pair<T0, T1, T2, T3>> Zip<T0, T1, T2, T3>(this IEnumerable<T0> source0, IEnumerable<T1> source1, IEnumerable<T2> source2, IEnumerable<T3> source3)
		{
			if (source0 == null || source1 == null || source2 == null || source3 == null)
				yield break;

			using (var be = source0.GetEnumerator())
			using (var bf = source1.GetEnumerator())
			using (var bg = source2.GetEnumerator())
			using (var bh = source3.GetEnumerator())
			{
				bool bi, bj, bk, bl;
				// An exhausted enumerator is still asked each round, and its slot gets its type's
				// default.
				while ((bi = be.MoveNext()) | (bj = bf.MoveNext()) | (bk = bg.MoveNext()) | (bl = bh.MoveNext()))
					yield return Pair.New(bi ? be.Current : default(T0), bj ? bf.Current : default(T1), bk ? bg.Current : default(T2), bl ? bh.Current : default(T3));
			}
		}
	}
}
