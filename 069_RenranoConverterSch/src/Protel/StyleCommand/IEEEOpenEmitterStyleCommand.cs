/*
 * Builds the IEEE open-emitter mark from the filled diamond shared with the other open-output
 * marks, plus one stroke on the y = 8·size/10 edge of its bounding box. The diamond's objects come
 * first in the list, then the stroke's.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEEOpenEmitterStyleCommand : AbstractStyleCommand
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
			// At size 10 the stroke runs from (0,8) to (8,8) and touches the diamond only at the
			// vertex (4,8).
			pd1.PointList.Add(new PointData(0, 8.0*size/10));
			pd1.PointList.Add(new PointData(8.0*size/10, 8.0*size/10));

			result.AddRange(pd.ToObjects());
			result.AddRange(pd1.ToObjects());

			return result;
		}

		public override string Key { get => "IEEE Open Emitter"; }
	}
}
