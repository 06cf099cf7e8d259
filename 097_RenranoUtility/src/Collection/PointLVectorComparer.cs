/*
 * Orders points along the direction from sp to ep, keeping only the sign of each axis change. X
 * decides the order whenever the direction moves in X, otherwise Y does; points further along the
 * direction sort later.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
	public class PointLVectorComparer : System.Collections.Generic.IComparer<System.Drawing.PointL>
	{
		private static PointLVectorComparer instance;
		private int directionX;
		private int directionY;
		/// <summary>
		/// Shared instance: each call overwrites the direction for every holder.
		/// </summary>
		public static PointLVectorComparer Instance(System.Drawing.PointL sp, System.Drawing.PointL ep)
		{
			if (instance == null)
			{
				instance = new PointLVectorComparer();
			}
			instance.directionX = PointLVectorComparer.GetDirection(sp.X, ep.X);
			instance.directionY = PointLVectorComparer.GetDirection(sp.Y, ep.Y);
			return instance;
		}
		/// <summary>
		/// Sign of end minus start: 1, 0 or -1.
		/// </summary>
		private static int GetDirection(long start, long end)
		{
			long num = end - start;
			if (num > 0L)
			{
				return 1;
			}
			if (num == 0L)
			{
				return 0;
			}
			return -1;
		}
		private PointLVectorComparer()
		{
		}
		/// <summary>
		/// Reachable only through IComparer&lt;PointL&gt;.
		/// </summary>
		int System.Collections.Generic.IComparer<System.Drawing.PointL>.Compare(System.Drawing.PointL x, System.Drawing.PointL y)
		{
			if (x.X == y.X && x.Y == y.Y)
			{
				return 0;
			}
			// Points level on the deciding axis tie at 0 whatever their other coordinate.
			if (directionX != 0 && x.X == y.X || directionX == 0 && x.Y == y.Y)
			{
				return 0;
			}
			bool flag = true;
			switch (directionX)
			{
			// X decreasing: larger X comes first, e.g. sp (0,0), ep (-5,3) puts (2,9) before
			// (1,0).
			case -1:
				flag = (x.X < y.X);
				break;
			case 0:
				switch (directionY)
				{
				case -1:
					flag = (x.Y < y.Y);
					break;
				case 0:
					// sp equals ep: every pair ties.
					return 0;
				case 1:
					flag = (x.Y > y.Y);
					break;
				}
				break;
			case 1:
				flag = (x.X > y.X);
				break;
			}
			if (!flag)
			{
				return -1;
			}
			return 1;
		}
	}
}
