using System.Collections.Generic;

namespace Renrano.Utility.Extension
{
	public static partial class IEnumerable_
	{
		/// <summary>
		/// Zipに値の個数が対応した物。Tupleと違って全部の値が必須
		/// </summary>
		public static IEnumerable<Pair<T0, T1, T2, T3, T4>> Zip<T0, T1, T2, T3, T4>(this IEnumerable<T0> ba, IEnumerable<T1> bb, IEnumerable<T2> bc, IEnumerable<T3> bd, IEnumerable<T4> be)
		{
			// Any null sequence yields an empty result rather than throwing.
			if (ba == null || bb == null || bc == null || bd == null || be == null)
				yield break;

			using (var bf = ba.GetEnumerator())
			using (var bg = bb.GetEnumerator())
			using (var bh = bc.GetEnumerator())
			using (var bi = bd.GetEnumerator())
			using (var bj = be.GetEnumerator())
			{
				// Non-short-circuit & advances all five enumerators every round, so the loop stops
				// at the shortest sequence, unlike the padding overloads.
				while (bf.MoveNext() & bg.MoveNext() & bh.MoveNext() & bi.MoveNext() & bj.MoveNext())
					yield return Pair.New(bf.Current, bg.Current, bh.Current, bi.Current, bj.Current);
			}
		}

		/// <summary>
		/// Zipに値の個数が対応した物。Tupleと違って全部の値が必須
		/// </summary>
		public static IEnumerable<Pair<T0>> Zip<T0>(this IEnumerable<T0> ba)
		{
			if (ba == null)
				yield break;

			// Wraps each item alone; a null source yields nothing.
			foreach (var bd in ba)
				yield return Pair.New(bd);
		}

		/// <summary>
		/// Zipに値の個数が対応した物。Tupleと違って全部の値が必須
		/// </summary>
		public static IEnumerable<Pair<T0, T1>> Zip<T0, T1>(this IEnumerable<T0> ba, IEnumerable<T1> bb)
		{
			if (ba == null || bb == null)
				yield break;

			using (var bd = ba.GetEnumerator())
			using (var be = bb.GetEnumerator())
			{
				bool bf, bg;
				// Non-short-circuit | advances both enumerators every round; || would skip the
				// second once the first still has items.
				while ((bf = bd.MoveNext()) | (bg = be.MoveNext()))
					yield return Pair.New(bf ? bd.Current : default(T0), bg ? be.Current : default(T1));
			}
		}

		/// <summary>
		/// Zipに値の個数が対応した物。Tupleと違って全部の値が必須
		/// </summary>
		public static IEnumerable<Pair<T0, T1, T2>> Zip<T0, T1, T2>(this IEnumerable<T0> ba, IEnumerable<T1> bb, IEnumerable<T2> bc)
		{
			if (ba == null || bb == null || bc == null)
				yield break;

			using (var bd = ba.GetEnumerator())
			using (var be = bb.GetEnumerator())
			using (var bf = bc.GetEnumerator())
			{
				bool bg, bh, bi;
				// Runs until all three are exhausted; each flag records whether its Current is
				// valid this round.
				while ((bg = bd.MoveNext()) | (bh = be.MoveNext()) | (bi = bf.MoveNext()))
					yield return Pair.New(bg ? bd.Current : default(T0), bh ? be.Current : default(T1), bi ? bf.Current : default(T2));
			}
		}

		/// <summary>
		/// Zipに値の個数が対応した物。Tupleと違って全部の値が必須
		/// </summary>
		public static IEnumerable<Pair<T0, T1, T2, T3>> Zip<T0, T1, T2, T3>(this IEnumerable<T0> ba, IEnumerable<T1> bb, IEnumerable<T2> bc, IEnumerable<T3> bd)
		{
			if (ba == null || bb == null || bc == null || bd == null)
				yield break;

			using (var be = ba.GetEnumerator())
			using (var bf = bb.GetEnumerator())
			using (var bg = bc.GetEnumerator())
			using (var bh = bd.GetEnumerator())
			{
				bool bi, bj, bk, bl;
				// Lengths 2, 0, 4, 1 yield 4 tuples, padded with defaults where a sequence has
				// ended.
				while ((bi = be.MoveNext()) | (bj = bf.MoveNext()) | (bk = bg.MoveNext()) | (bl = bh.MoveNext()))
					yield return Pair.New(bi ? be.Current : default(T0), bj ? bf.Current : default(T1), bk ? bg.Current : default(T2), bl ? bh.Current : default(T3));
			}
		}
	}
}
