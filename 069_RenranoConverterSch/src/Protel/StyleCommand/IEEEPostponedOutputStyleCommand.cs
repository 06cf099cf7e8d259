/*
 * Emits one open three-point polyline that forms a right angle. At size 10 it runs along y = 8
 * from (0,8) to the corner (8,8), then down x = 8 to (8,0); no fill colour is applied.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEEPostponedOutputStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			List<AbstractData> result = new List<AbstractData>();
			PathData pd1 = new PathData();
			pd1.LineColor = lineColor;
			pd1.PointList.Add(new PointData(0, 8.0*size/10));
			pd1.PointList.Add(new PointData(8.0*size/10, 8.0*size/10));
			pd1.PointList.Add(new PointData(8.0*size/10, 0));

			result.AddRange(pd1.ToObjects());
			return result;
		}

		public override string Key { get => "IEEE Postponed Output"; }
	}
}
