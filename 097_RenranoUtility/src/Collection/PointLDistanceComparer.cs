/*
 * Orders points by the value Math.Diagonal gives between a set origin and each point, smaller
 * values first.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
	public class PointLDistanceComparer : System.Collections.Generic.IComparer<System.Drawing.PointL>
	{
		private static PointLDistanceComparer instance;
		private System.Drawing.PointL origin;
		/// <summary>
		/// All callers share one instance; each call resets the origin for every holder.
		/// </summary>
		public static PointLDistanceComparer Instance(System.Drawing.PointL origin)
		{
			if (instance == null)
			{
				instance = new PointLDistanceComparer();
			}
			instance.origin = origin;
			return instance;
		}
		private PointLDistanceComparer()
		{
		}
		public int Compare(System.Drawing.PointL p1, System.Drawing.PointL p2)
		{
			if (p1.X == p2.X && p1.Y == p2.Y)
			{
				return 0;
			}
			long num = Renrano.Utility.Math.Instance.Diagonal(origin.X, origin.Y, p1.X, p1.Y, true);
			long num2 = Renrano.Utility.Math.Instance.Diagonal(origin.X, origin.Y, p2.X, p2.Y, true);
			if (num < num2)
			{
				return -1;
			}
			if (num > num2)
			{
				return 1;
			}
			// Different points with the same value tie at 0, so a sort leaves no defined order
			// between them.
			return 0;
		}
	}
}
