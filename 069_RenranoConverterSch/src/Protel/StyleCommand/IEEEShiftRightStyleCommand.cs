/*
 * Mirrors the shift-left arrow across x = 6·size/10. A filled triangle has its tip at the origin
 * and its base on x = 6·size/10, spanning y = ±3·size/10. A stem stroke runs from the base
 * midpoint out to x = 12·size/10, so at size 10 the whole mark spans x from 0 to 12.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEEShiftRightStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			List<AbstractData> result = new List<AbstractData>();

			PolygonData pd1 = new PolygonData();
			pd1.LineColor = lineColor;
			pd1.FilledColor = fillColor;
			pd1.PointList.Add(new PointData(0, 0));
			pd1.PointList.Add(new PointData(6.0 * size / 10, 3.0 * size / 10));
			pd1.PointList.Add(new PointData(6.0 * size / 10, -3.0 * size / 10));

			PathData pd2 = new PathData();
			pd2.LineColor = lineColor;
			pd2.PointList.Add(new PointData(6.0 * size / 10, 0));
			pd2.PointList.Add(new PointData(12.0 * size / 10, 0));

			result.AddRange(pd1.ToObjects());
			result.AddRange(pd2.ToObjects());
			return result;
		}

		public override string Key { get => "IEEE Shift Right"; }
	}
}
