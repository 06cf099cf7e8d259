/*
 * Sorts an ObservableCollection in place through Move calls, so observers receive move
 * notifications and the same instance stays bound. Ascending or descending order comes from
 * wrapping the Comparison in an IComparer.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Renrano.Utility.Extension
{
	public static class CollectionSorter
	{
		public static void Sort<T>(this ObservableCollection<T> collection, Comparison<T> comparison)
		{
			InnerComparer<T> comparer = new InnerComparer<T>(comparison);
			List<T> sorted = collection.OrderBy(x => x, comparer).ToList();
			for (int i = 0; i < sorted.Count(); ++i)
			{
				// Each pass uses IndexOf to find where the element equal to sorted[i] currently
				// sits and moves it to position i, building the order from the front.
				collection.Move(collection.IndexOf(sorted[i]), i);
			}
		}

		public static void DescendingSort<T>(this ObservableCollection<T> collection, Comparison<T> comparison)
		{
			InnerDescendingComparer<T> comparer = new InnerDescendingComparer<T>(comparison);
			List<T> sorted = collection.OrderBy(x => x, comparer).ToList();
			for (int i = 0; i < sorted.Count(); ++i)
			{
				collection.Move(collection.IndexOf(sorted[i]), i);
			}
		}
	}
}

internal sealed class InnerComparer<T> : IComparer<T>
{
	private readonly Comparison<T> comparison;

	public InnerComparer(Comparison<T> comparison)
	{
		this.comparison = comparison;
	}

	public int Compare(T x, T y)
	{
		return comparison(x, y);
	}
}

internal sealed class InnerDescendingComparer<T> : IComparer<T>
{
	private readonly Comparison<T> comparison;

	public InnerDescendingComparer(Comparison<T> comparison)
	{
		this.comparison = comparison;
	}

	public int Compare(T x, T y)
	{
		// Negating the comparison reverses the order, so OrderBy with this comparer sorts
		// descending.
		return -comparison(x, y);
	}
}
