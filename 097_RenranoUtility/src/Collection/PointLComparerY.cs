/*
 * Orders points by Y, then by X, through one lazily created shared instance; e.g. (9,1) precedes
 * (0,2), and (3,4) precedes (5,4).
 */
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
	public class PointLComparerY : System.Collections.Generic.IComparer<System.Drawing.PointL>
	{
		private static PointLComparerY instance;
		public static PointLComparerY Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new PointLComparerY();
				}
				return instance;
			}
		}
		private PointLComparerY()
		{
		}
		public int Compare(System.Drawing.PointL x, System.Drawing.PointL y)
		{
			if (x.X == y.X && x.Y == y.Y)
			{
				return 0;
			}
			if (x.Y < y.Y)
			{
				return -1;
			}
			if (x.Y > y.Y)
			{
				return 1;
			}
			if (x.X < y.X)
			{
				return -1;
			}
			return 1;
		}
	}
}
