/*
 * Draws an unfilled cross of two diagonal strokes over a box of side 8·size/10. At size 10 the
 * first stroke joins (0,0) to (8,8) and the second joins (0,8) to (8,0), so they cross at the box
 * centre (4,4).
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEENotLogicConnectionStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			List<AbstractData> result = new List<AbstractData>();

			PathData pd1 = new PathData();
			pd1.LineColor = lineColor;
			pd1.PointList.Add(new PointData(0, 0));
			pd1.PointList.Add(new PointData(8.0*size/10, 8.0*size/10));

			PathData pd2 = new PathData();
			pd2.LineColor = lineColor;
			pd2.PointList.Add(new PointData(0, 8.0*size/10));
			pd2.PointList.Add(new PointData(8.0*size/10, 0));

			result.AddRange(pd1.ToObjects());
			result.AddRange(pd2.ToObjects());

			return result;
		}

		public override string Key { get => "IEEE Not Logic Connection"; }
	}
}
