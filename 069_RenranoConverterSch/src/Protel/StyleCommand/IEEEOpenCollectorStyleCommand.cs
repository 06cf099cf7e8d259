/*
 * Builds the IEEE open-collector mark from the same filled diamond as the pull-up variant,
 * inscribed in an 8·size/10 box, plus one horizontal stroke. The ToObjects results are
 * concatenated in order, diamond first and stroke second.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEEOpenCollectorStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			List<AbstractData> result = new List<AbstractData>();

			PolygonData pd = new PolygonData();
			pd.LineColor = lineColor;
			pd.FilledColor = fillColor;
			pd.PointList.Add(new PointData(4.0*size/10, 0));
			pd.PointList.Add(new PointData(8.0*size/10, 4.0*size/10));
			pd.PointList.Add(new PointData(4.0*size/10, 8.0*size/10));
			pd.PointList.Add(new PointData(0, 4.0*size/10));

			PathData pd1 = new PathData();
			pd1.LineColor = lineColor;
			// The stroke lies on the y = 0 edge and meets the diamond only at its vertex (4,0) at
			// size 10.
			pd1.PointList.Add(new PointData(0, 0));
			pd1.PointList.Add(new PointData(8.0*size/10, 0));

			result.AddRange(pd.ToObjects());
			result.AddRange(pd1.ToObjects());

			return result;
		}

		public override string Key { get => "IEEE Open Collector"; }
	}
}
