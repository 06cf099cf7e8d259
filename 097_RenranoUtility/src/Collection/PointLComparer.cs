/*
 * Orders points by X, then by Y, through one lazily created shared instance; e.g. (1,5) precedes
 * (2,0), and (1,2) precedes (1,5).
 */
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
	public class PointLComparer : System.Collections.Generic.IComparer<System.Drawing.PointL>
	{
		private static PointLComparer instance;
		public static PointLComparer Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new PointLComparer();
				}
				return instance;
			}
		}
		private PointLComparer()
		{
		}
		public int Compare(System.Drawing.PointL x, System.Drawing.PointL y)
		{
			if (x.X == y.X && x.Y == y.Y)
			{
				return 0;
			}
			if (x.X < y.X)
			{
				return -1;
			}
			if (x.X > y.X)
			{
				return 1;
			}
			if (x.Y < y.Y)
			{
				return -1;
			}
			return 1;
		}
	}
}
