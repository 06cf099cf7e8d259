/*
 * Orders angles by position relative to a start angle: ascending from the start by default, or the
 * start first and then descending when clockwise. The start and both compared values pass through
 * NormalizeAngle first.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Utility.Collection
{
	public class AngleComparer : System.Collections.Generic.IComparer<long>
	{
		private static AngleComparer instance;
		private long startAngle;
		private bool isClockwise;
		public static AngleComparer Instance(long startAngle)
		{
			return AngleComparer.Instance(startAngle, false);
		}
		/// <summary>
		/// Every call returns the same shared object and overwrites its settings, so a comparer
		/// obtained earlier follows the latest call.
		/// </summary>
		public static AngleComparer Instance(long startAngle, bool isClockwise)
		{
			if (instance == null)
			{
				instance = new AngleComparer();
			}
			instance.startAngle = Renrano.Utility.Math.Instance.NormalizeAngle(startAngle);
			instance.isClockwise = isClockwise;
			return instance;
		}
		private AngleComparer()
		{
		}
		public int Compare(long x, long y)
		{
			long num = Renrano.Utility.Math.Instance.NormalizeAngle(x);
			long num2 = Renrano.Utility.Math.Instance.NormalizeAngle(y);
			if (num == num2)
			{
				return 0;
			}
			// Values below the start are raised by the constant so they rank after those at or
			// above it, e.g. start 100: 50 moves above 200.
			if (num < startAngle)
			{
				num += 360000000000L;
			}
			if (num2 < startAngle)
			{
				num2 += 360000000000L;
			}
			if (isClockwise)
			{
				if (num == startAngle)
				{
					return -1;
				}
				if (num2 == startAngle)
				{
					return 1;
				}
				if (num2 < num)
				{
                    return -1;
                }
				return 1;
			}
			else
			{
				if (num >= num2)
				{
					return 1;
                }
				return -1;
			}
		}
	}
}
