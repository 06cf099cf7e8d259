/*
 * Builds a scalable IEEE less-than-or-equal mark: a chevron opening toward positive x, plus a
 * straight stroke that runs parallel to one of its arms. Every coordinate is a multiple of size/10
 * computed in double arithmetic, so size 5 puts an arm end at (6, -3) with no integer truncation.
 */
using System;
using System.Collections.Generic;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEELessThanEqualStyleCommand : AbstractStyleCommand
	{
		public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
		{
			List<AbstractData> result = new List<AbstractData>();

			PathData pd1 = new PathData();
			pd1.LineColor = lineColor;
			// The chevron tip sits at the origin; with size 10 the arms end at (12,-6) and (12,6),
			// so the arms are equal in length.
			pd1.PointList.Add(new PointData(12.0*size/10, -6.0*size/10));
			pd1.PointList.Add(new PointData(0, 0));
			pd1.PointList.Add(new PointData(12.0*size/10, 6.0*size/10));

            PathData pd2 = new PathData();
			pd2.LineColor = lineColor;
			// At size 10 this stroke runs from (0,-2) to (12,-8), with the same slope of -1/2 as
			// the arm ending at (12,-6). It sits 2 units further toward negative y, so it stays
			// parallel to that arm.
			pd2.PointList.Add(new PointData(0, -2.0*size/10));
			pd2.PointList.Add(new PointData(12.0*size/10, -8.0*size/10));

			result.AddRange(pd1.ToObjects());
			result.AddRange(pd2.ToObjects());

			return result;
		}

		public override string Key { get => "IEEE Less Than or Equal"; }
	}
}
