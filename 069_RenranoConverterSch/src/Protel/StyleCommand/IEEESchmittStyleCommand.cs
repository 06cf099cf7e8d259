/*
 * Builds the Schmitt hysteresis mark as one filled six-vertex polygon, scaled by size/10 and drawn
 * in the given line and fill colours.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEESchmittStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			List<AbstractData> result = new List<AbstractData>();
			PolygonData pd1 = new PolygonData();
			pd1.LineColor = lineColor;
			// At size 10 the vertices pair up through the point (8,4): (0,0) with (16,8), (4,1)
			// with (12,7), and (4,7) with (12,1). A half turn about that point therefore maps the
			// outline onto itself.
			pd1.PointList.Add(new PointData(0, 0));
			pd1.PointList.Add(new PointData(4.0 * size / 10, 1.0 * size / 10));
			pd1.PointList.Add(new PointData(4.0 * size / 10, 7.0 * size / 10));
			pd1.PointList.Add(new PointData(16.0 * size / 10, 8.0 * size / 10));
			pd1.PointList.Add(new PointData(12.0 * size / 10, 7.0 * size / 10));
			pd1.PointList.Add(new PointData(12.0 * size / 10, 1.0 * size / 10));
			pd1.FilledColor = fillColor;

			result.AddRange(pd1.ToObjects());
			return result;
		}

		public override string Key { get => "IEEE Schmitt"; }
	}
}
