/*
 * Builds the IEEE open-emitter pull-up mark: a filled diamond inscribed in an 8·size/10 box, a
 * stroke along the box's far edge and a stroke through the diamond's middle. It mirrors the
 * open-collector pull-up layout across y = 4·size/10, which moves the edge stroke from y = 0 to y
 * = 8·size/10.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEEOpenEmitterPullUpStyleCommand : AbstractStyleCommand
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
			// At size 10 this edge stroke runs from (0,8) to (8,8) and touches the diamond at its
			// vertex (4,8).
			pd1.PointList.Add(new PointData(0, 8.0*size/10));
			pd1.PointList.Add(new PointData(8.0*size/10, 8.0*size/10));

			PathData pd2 = new PathData();
			pd2.LineColor = lineColor;
			// The middle stroke at y = 4 links the left vertex (0,4) to the right vertex (8,4).
			pd2.PointList.Add(new PointData(0, 4.0*size/10));
			pd2.PointList.Add(new PointData(8.0*size/10, 4.0*size/10));

			result.AddRange(pd.ToObjects());
			result.AddRange(pd1.ToObjects());
			result.AddRange(pd2.ToObjects());

			return result;
		}

		public override string Key { get => "IEEE Open Emitter Pull Up"; }
	}
}
