/*
 * Draws a pi sign from a horizontal bar, a straight left leg and an arc for the curved right leg,
 * all in size/10 units. At size 10 the bar runs from x = -4 to x = 5 at y = 4, and the left leg
 * drops from the bar at x = -2 to (-3,-5).
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEEPiStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			List<AbstractData> result = new List<AbstractData>();
			PathData pd0 = new PathData();
			pd0.LineColor = lineColor;
			pd0.PointList.Add(new PointData(-4.0 * size / 10, 4.0 * size / 10));
			pd0.PointList.Add(new PointData(5.0 * size / 10, 4.0 * size / 10));

			PathData pd1 = new PathData();
			pd1.LineColor = lineColor;
			pd1.PointList.Add(new PointData(-2.0 * size / 10, 4.0 * size / 10));
			pd1.PointList.Add(new PointData(-3.0 * size / 10, -5.0 * size / 10));

			ArcData ad = new ArcData();
			ad.LineColor = lineColor;
			ad.FillColor = fillColor;
			// Taking angles from +x, with y = cy + r·sin, the arc at size 10 runs from about (3.1,
			// 3.1) at 173°, just below the bar, to about (8.1, -6.1) at 244°.
			ad.SetRadius(9.0 * size / 10);
			ad.Location.SetPointX(12.0 * size / 10);
			ad.Location.SetPointY(2.0 * size / 10);
			ad.StartAngle = 173;
			ad.EndAngle = 244;

			result.AddRange(pd0.ToObjects());
			result.AddRange(pd1.ToObjects());
			result.AddRange(ad.ToObjects());
			return result;
		}

		public override string Key { get => "IEEE Pi"; }
	}
}
