/*
 * Splits the items into sets that can be handled together and yields a CopperClearanceItem for
 * each item in every set that survives the exclusion check. Items are first partitioned by a
 * string key. Within each partition, every item starts in its own group. Groups are joined when
 * their layer-0 clearance vector sets hit or contain each other, and then again wherever a flagged
 * item hits them. MergeByClearance and MergeFlagged both edit one shared index-to-group dictionary
 * in place, in that order.
 */
#define DEBUG
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Utility.Builder;
using Renrano.Utility.Collection;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand;
#nullable restore
internal sealed partial class MRCManufacturingClearanceCommand
{
	internal sealed class ClearanceGrouper
	{
		private IEnumerable<ari> items;

		/// <summary>
		/// Reference item whose vector set decides, in IsExcluded, which finished groups are
		/// dropped.
		/// </summary>
		private ari excludeItem;

		public ClearanceGrouper(IEnumerable<ari> p, ari x)
		{
			items = p;
			excludeItem = x;
		}

		internal IEnumerable<CopperClearanceItem> CreateClearanceSets()
		{
			// Only items sharing a key can end up in one group; each key's items are grouped on
			// their own.
			Dictionary<string, ari[]> itemsByKey = items.GroupBy((ari item) => item.__neac246d156cce3167223053c()).ToDictionary((IGrouping<string, ari> grouping) => grouping.Key, (IGrouping<string, ari> grouping) => grouping.AsEnumerable().ToArray());
			foreach (ari[] sameKeyItems in itemsByKey.Select((KeyValuePair<string, ari[]> pair) => pair.Value))
			{
				foreach (IEnumerable<ari> group in GroupConnected(BuildTree(sameKeyItems), sameKeyItems))
				{
					// A dropped group yields nothing, but the other groups from the same key are
					// still yielded.
					if (IsExcluded(group, excludeItem))
					{
						continue;
					}
					foreach (ari item in group)
					{
						yield return new CopperClearanceItem(item.__nb29a9fc739a4e8993db3a3bd());
					}
				}
			}
		}

		private AbstractTree<ari> BuildTree(ari[] p)
		{
			// The tree is sized from the item count and the bounding rectangle over every item's
			// area, which GetBounds builds.
			AbstractTree<ari> x = UseTree<ari>.CreateTree(p.Length, GetBounds(p));
			ari[] array = p;
			foreach (ari item in array)
			{
				x.AddObject(item);
			}
			return x;
		}

		private RectangleL GetBounds(IEnumerable<ari> p)
		{
			MaximalAreaBuilder x = new MaximalAreaBuilder();
			foreach (ari item in p)
			{
				x.AddArea(item.GetArea());
			}
			return x.Build();
		}

		private IEnumerable<IEnumerable<ari>> GroupConnected(AbstractTree<ari> p, IEnumerable<ari> x)
		{
			// Items that appear more than once collapse into one single-item group, keyed by the
			// index of their last occurrence. For example, [A, B, A] gives {1:[B], 2:[A]}.
			Dictionary<int, List<ari>> dictionary = (from pair
				in x.Select((ari item, int index) => new Pair2<ari, int>(item, index))
				group pair by pair.First() into grouping
				select grouping).ToDictionary((IGrouping<ari, Pair2<ari, int>> grouping) => grouping.Last().Second(), (IGrouping<ari, Pair2<ari, int>> grouping) => new List<ari> { grouping.Key });
			MergeByClearance(p, x, dictionary);
			// This runs after MergeByClearance, so a flagged item is tested against groups that
			// are already merged by clearance.
			MergeFlagged(x, dictionary);
			return dictionary.Select((KeyValuePair<int, List<ari>> pair) => pair.Value);
		}

		private void MergeByClearance(AbstractTree<ari> p, IEnumerable<ari> x, Dictionary<int, List<ari>> y)
		{
			PairMerger merger = new PairMerger();
			// The same last-occurrence rule as in GroupConnected, so each item maps to the key of
			// its own group.
			merger.GroupIndexByItem = (from pair
				in x.Select((ari item, int index) => new Pair2<ari, int>(item, index))
				group pair by pair.First() into grouping
				select grouping).ToDictionary((IGrouping<ari, Pair2<ari, int>> grouping) => grouping.Key, (IGrouping<ari, Pair2<ari, int>> grouping) => grouping.Last().Second());
			merger.GroupsByIndex = y;
			// BruteForce is handed MergeGroups as its callback, and each call may merge two groups
			// in the shared dictionary.
			p.BruteForce(merger.MergeGroups);
		}

		private void MergeFlagged(IEnumerable<ari> p, Dictionary<int, List<ari>> x)
		{
			ari[] array = p.Where((ari item) => item.__n0f2d42860a1380dd685b84d7()).ToArray();
			// The vectors of each group are computed once up front. Every merge below must
			// therefore move the vector lists along with the items.
			Dictionary<int, List<VectorsSet>> dictionary = x.ToDictionary((KeyValuePair<int, List<ari>> pair) => pair.Key, (KeyValuePair<int, List<ari>> pair) => pair.Value.SelectMany(GetVectorsOf).ToList());
			ari[] array2 = array;
			foreach (ari flaggedItem in array2)
			{
				HashSet<int> hashSet = new HashSet<int>();
				foreach (KeyValuePair<int, List<VectorsSet>> item in dictionary)
				{
					if (HitsAny(flaggedItem, item.Value))
					{
						hashSet.Add(item.Key);
					}
				}
				if (!hashSet.Any())
				{
					continue;
				}
				// All groups hit by the flagged item are folded into the first index that the
				// HashSet enumerates. With hits {0, 2}, group 2's items and vectors are appended
				// to group 0, and key 2 is removed.
				List<ari> list = x.At(hashSet.First());
				List<VectorsSet> list2 = dictionary[hashSet.First()];
				int num = 0;
				foreach (int item2 in hashSet)
				{
					if (num >= 1)
					{
						List<ari> list3 = x.At(item2);
						if (list3 == null)
						{
							Renrano.Utility.Debug.Setting.Break();
							continue;
						}
						x.Remove(item2);
						list.AddRange(list3);
						List<VectorsSet> list4 = dictionary[item2];
						dictionary.Remove(item2);
						list2.AddRange(list4);
					}
					num++;
				}
			}
		}

		/// <summary>
		/// A flagged item gives its whole collection of vector sets, while any other item gives one
		/// set.
		/// </summary>
		private static IEnumerable<VectorsSet> GetVectorsOf(ari p)
		{
			if (p.__n0f2d42860a1380dd685b84d7())
			{
				return p.__n5c328662f5e153059e07f17f();
			}
			return new VectorsSet[1] { p.__n0c9f7be7687e1dd140a43c90() };
		}

		private bool HitsAny(MRCManufacturingClearanceCommand.ari p, List<VectorsSet> x)
		{
			return p.__nff8c0dca41cfb35f2bafe21d(x);
		}

		private bool IsExcluded(IEnumerable<ari> p, ari x)
		{
			// A group is excluded only when it holds an item passing this test whose set is
			// contained in, or over, the reference item's set. A group with no such item is kept.
			ari[] array = p.Where((ari item) => item.__n5bdd0438a969c7df72f0afe0()).ToArray();
			if (!array.Any())
			{
				return false;
			}
			ari[] array2 = array;
			foreach (ari ari2 in array2)
			{
				if (x.__n0c9f7be7687e1dd140a43c90().IsContainsOrOver(ari2.__ne2e31b1d987f9a3de785b7c9()))
				{
					return true;
				}
			}
			return false;
		}

		private sealed class PairMerger
		{
			public Dictionary<ari, int> GroupIndexByItem;

			public Dictionary<int, List<ari>> GroupsByIndex;

			internal void MergeGroups(ari p, ari x)
			{
				ari ari2 = p;
				if (ari2 == null)
				{
					Renrano.Utility.Debug.Setting.Break();
					return;
				}
				ari ari3 = x;
				if (ari3 == null)
				{
					Renrano.Utility.Debug.Setting.Break();
					return;
				}
				// Clearances are compared on layer 0 only.
				int layer = 0;
				VectorsSet clearanceVectorsSetIncludingCutouts = ari2.__nb29a9fc739a4e8993db3a3bd().GetClearanceVectorsSetIncludingCutouts(layer);
				VectorsSet clearanceVectorsSetIncludingCutouts2 = ari3.__nb29a9fc739a4e8993db3a3bd().GetClearanceVectorsSetIncludingCutouts(layer);
				int num = this.GroupIndexByItem.At(p);
				int num2 = this.GroupIndexByItem.At(x);
				if (num == num2)
				{
					return;
				}
				if (clearanceVectorsSetIncludingCutouts.GetHitOrContainsAny(clearanceVectorsSetIncludingCutouts2, true) is null)
				{
					return;
				}
				List<ari> list = this.GroupsByIndex.At(num);
				List<ari> list2 = this.GroupsByIndex.At(num2);
				if (list == null || list2 == null)
				{
					Renrano.Utility.Debug.Setting.Break();
					return;
				}
				// Every member of the absorbed group is relabeled before its key is removed. Later
				// lookups then find the surviving group, which acts like a union-find relabel.
				foreach (ari item in list2)
				{
					this.GroupIndexByItem[item] = num;
				}
				this.GroupsByIndex.Remove(num2);
				list.AddRange(list2);
			}
		}
	}
}
