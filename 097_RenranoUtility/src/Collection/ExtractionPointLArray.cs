/*
 * Lazily filters points down to those sharing the axis point's X (ForSameX) or Y (ForSameY); the
 * axis point's other coordinate is ignored.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
	public class ExtractionPointLArray
	{
		public static System.Collections.Generic.IEnumerable<System.Drawing.PointL> ForSameX(System.Collections.Generic.IEnumerable<System.Drawing.PointL> points, System.Drawing.PointL axis)
		{
			// Points are read only when the result is enumerated, so source changes made before
			// then are seen.
			foreach (System.Drawing.PointL current in points)
			{
				if (current.X == axis.X)
				{
					yield return current;
				}
			}
		}
		public static System.Collections.Generic.IEnumerable<System.Drawing.PointL> ForSameY(System.Collections.Generic.IEnumerable<System.Drawing.PointL> points, System.Drawing.PointL axis)
		{
			foreach (System.Drawing.PointL current in points)
			{
				if (current.Y == axis.Y)
				{
					yield return current;
				}
			}
		}
	}
}
