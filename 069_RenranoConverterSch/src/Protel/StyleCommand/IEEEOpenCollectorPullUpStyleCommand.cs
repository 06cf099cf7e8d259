/*
 * Produces an IEEE open-collector pull-up mark: a filled diamond plus two horizontal strokes. The
 * diamond's vertices are the midpoints of the sides of an 8·size/10 box, so at size 10 it spans 0
 * to 8 on each axis around (4,4). The diamond is appended first, so its objects come before both
 * strokes in the returned list.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEEOpenCollectorPullUpStyleCommand : AbstractStyleCommand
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
			// This stroke lies on the y = 0 edge of the box and touches the diamond only at its
			// vertex (4,0).
			pd1.PointList.Add(new PointData(0, 0));
			pd1.PointList.Add(new PointData(8.0*size/10, 0));

			PathData pd2 = new PathData();
			pd2.LineColor = lineColor;
			// This stroke lies on y = 4 and joins the diamond's left vertex (0,4) to its right
			// vertex (8,4), passing through its centre.
			pd2.PointList.Add(new PointData(0, 4.0*size/10));
			pd2.PointList.Add(new PointData(8.0*size/10, 4.0*size/10));

			result.AddRange(pd.ToObjects());
			result.AddRange(pd1.ToObjects());
			result.AddRange(pd2.ToObjects());

			return result;
		}

		public override string Key { get => "IEEE Open Collector Pull Up"; }
	}
}
