/*
 * Emits one filled triangle pointing toward negative x. Its tip is at (0, 4·size/10) and its base
 * stands on x = 12·size/10, spanning y from 0 to 8·size/10. The tip lies level with the midpoint
 * of the base, so the triangle is isosceles.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEERightLeftSignalFlowStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			List<AbstractData> result = new List<AbstractData>();
			PolygonData pd = new PolygonData();
			pd.LineColor = lineColor;

			pd.PointList.Add(new PointData(0, 4.0 * size / 10));
			pd.PointList.Add(new PointData(12.0 * size / 10, 0));
			pd.PointList.Add(new PointData(12.0 * size / 10, 8.0 * size / 10));

			pd.FilledColor = fillColor;

			result.AddRange(pd.ToObjects());
			return result;
		}

		public override string Key { get => "IEEE Right Left Signal Flow"; }
	}
}
