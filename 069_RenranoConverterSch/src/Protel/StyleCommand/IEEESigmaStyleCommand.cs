/*
 * Builds one open seven-point outline in the line color and returns the shapes that path expands
 * into through ToObjects. Each coordinate is a fixed multiple of a tenth of size.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Type;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEESigmaStyleCommand : AbstractStyleCommand
    {
        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var res = new List<AbstractData>();

            var path1 = new PathData()
            {
                LineColor = lineColor,
            };
            // The 1d and 2d literals force floating-point math, so size 5 gives 2d*5/10 = 1.0
            // here, and 1d*5/10 = 0.5 on the next point rather than an integer-truncated 0.
            path1.PointList.Add(new PointData(2d * size / 10, 2d * size / 10));
            path1.PointList.Add(new PointData(1d * size / 10, 3d * size / 10));
            path1.PointList.Add(new PointData(-3d * size / 10, 3d * size / 10));
            path1.PointList.Add(new PointData(-2d * size / 10, 0d));
            path1.PointList.Add(new PointData(-4d * size / 10, -4d * size / 10));
            path1.PointList.Add(new PointData(1d * size / 10, -4d * size / 10));
            path1.PointList.Add(new PointData(2d * size / 10, -3d * size / 10));
            res.AddRange(path1.ToObjects());

            return res;
        }

        public override string Key => nameof(IEEESigmaStyleCommand);
	}
}
