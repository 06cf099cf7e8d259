/*
 * Maps points on a circle of the stored diameter, centred on the origin. Angles in degrees become
 * edge points with y negated so positive angles go up, and a row coordinate gives the two
 * symmetric edge crossings. The Upside methods reuse the Side ones by passing the column as the
 * row, which works because the circle is symmetric.
 */
using System;

namespace Renrano.Drawing.Ex.CSharp
{
	public class CircleSourceHQ
	{
		double diameter_;
		public double Diameter
		{
			get { return diameter_; }
			private set { diameter_ = value; }
		}

		public enum AngleIndex4
		{
			AngleIndex4_000,
			AngleIndex4_090,
			AngleIndex4_180,
			AngleIndex4_270,
			MaxCount_AngleIndex4,
		}
		public enum AngleIndex8
		{
			AngleIndex8_000,
			AngleIndex8_045,
			AngleIndex8_090,
			AngleIndex8_135,
			AngleIndex8_180,
			AngleIndex8_225,
			AngleIndex8_270,
			AngleIndex8_315,
			MaxCount_AngleIndex8,
		}

		public CircleSourceHQ(double diameter)
		{
			Diameter = diameter;
		}
		public void AngleD2Point(double degree, out double x, out double y)
		{
			var radian = Renrano.Utility.Converter.UnitConverterD.Degree2Radian(degree);
			x = System.Math.Cos(radian) * Diameter * 0.5;
			y = System.Math.Sin(-radian) * Diameter * 0.5;
		}
		public bool SelectOutSide(double y, out PointFSide side)
		{
			var r = Diameter * 0.5;
			// This is the squared half-width of the chord at row y. For example, diameter 10 and y
			// 6 give 25 - 36 = -11, so the row misses the circle and false is returned.
			double x = r * r - y * y;
			side.x1 = 0;
			side.x2 = 0;
			if (x < 0)
			{
				return false;
			}
			else if (1 < x)
			{
				// Values from 0 to 1 skip this branch and leave both crossings at 0. The cast
				// truncates, so 16.75 reaches Root as 16.
				x = Math.Root((ulong)x);
				side.x1 = -x;
				side.x2 = x;
			}
			return true;
		}
		public bool SelectInSide(double y, out PointFSide side)
		{
			var r = Diameter * 0.5;
			double x = r * r - y * y;
			side.x1 = 0;
			side.x2 = 0;
			if (x < 0)
			{
				return false;
			}
			else if (1 < x)
			{
				x = Math.Root((ulong)x);
				side.x1 = -x;
				side.x2 = x;
			}
			return true;
		}
		public bool SelectOutUpside(double x, out PointFUpside side)
		{
			PointFSide sideIn;
			var flag = SelectOutSide(x, out sideIn);
			side.y1 = sideIn.x1;
			side.y2 = sideIn.x2;
			return flag;
		}
		public bool SelectInUpside(double x, out PointFUpside side)
		{
			PointFSide sideIn;
			var flag = SelectInSide(x, out sideIn);
			side.y1 = sideIn.x1;
			side.y2 = sideIn.x2;
			return flag;
		}
	}
}
