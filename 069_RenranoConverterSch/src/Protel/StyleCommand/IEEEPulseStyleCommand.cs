/*
 * Draws a single rectangular pulse as one open six-point polyline in size/10 units.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEEPulseStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			List<AbstractData> result = new List<AbstractData>();
			PathData pd = new PathData();
			pd.LineColor = lineColor;
			// At size 10 the line runs along the baseline from x = 0 to 8, rises to height 8,
			// crosses the top to x = 16, falls back to 0, then runs along the baseline to x = 24.
			// That makes three equal 8-unit spans.
			pd.PointList.Add(new PointData(0, 0));
			pd.PointList.Add(new PointData(8.0*size/10, 0));
			pd.PointList.Add(new PointData(8.0*size/10, 8.0*size/10));
			pd.PointList.Add(new PointData(16.0*size/10, 8.0*size/10));
			pd.PointList.Add(new PointData(16.0*size/10, 0));
			pd.PointList.Add(new PointData(24.0*size/10, 0));

			result.AddRange(pd.ToObjects());
			return result;
		}

		public override string Key { get => "IEEE Pulse"; }
	}
}
