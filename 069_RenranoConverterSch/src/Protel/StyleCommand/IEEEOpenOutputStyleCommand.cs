/*
 * Returns a single filled diamond drawn in the given line and fill colours. The open-collector and
 * open-emitter diamonds sit in a 0 to 8 box, but this one is centred on the origin with its
 * vertices 2·size/10 away, at (0,2), (2,0), (0,-2) and (-2,0) for size 10.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEEOpenOutputStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			List<AbstractData> result = new List<AbstractData>();
			PolygonData pd = new PolygonData();
			pd.LineColor = lineColor;
			pd.FilledColor = fillColor;
			pd.PointList.Add(new PointData(0, 2.0*size/10));
			pd.PointList.Add(new PointData(2.0*size/10, 0));
			pd.PointList.Add(new PointData(0, -2.0*size/10));
			pd.PointList.Add(new PointData(-2.0*size/10, 0));

			result.AddRange(pd.ToObjects());
			return result;
		}

		public override string Key { get => "IEEE Open Output"; }
	}
}
