/*
 * Draws an outline scaled by size from four arcs and four straight segments, all in the line
 * color, with the arcs also carrying the fill color. Each shape is expanded through ToObjects and
 * appended in a fixed order: all arcs first, then the paths in the order they are built.
 */
using System;
using System.Collections.Generic;

using Renrano.Data;
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Type;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
	public class IEEEXorStyleCommand : AbstractStyleCommand
    {
        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var res = new List<AbstractData>();

            var arc1 = new ArcData()
            {
                LineColor = lineColor,
                FillColor = fillColor,
            };

            // arc1 and arc2 share X = 3.5*size, sit mirrored at Y = -2*size and +2*size with
            // radius 4*size, and have mirror-image spans 30..90 and 270..330. For size 10 the
            // centers are (35,-20) and (35,20) with radius 40.
            arc1.Location.SetPointX(3.5 * size);
            arc1.Location.SetPointY(-2 * size);
            arc1.SetRadius(4 * size);
            arc1.StartAngle = 30;
            arc1.EndAngle = 90;

            var arc2 = new ArcData()
            {
                LineColor = lineColor,
                FillColor = fillColor,
            };

            arc2.Location.SetPointX(3.5 * size);
            arc2.Location.SetPointY(2 * size);
            arc2.SetRadius(4 * size);
            arc2.StartAngle = 270;
            arc2.EndAngle = 330;

            var arc3 = new ArcData()
            {
                LineColor = lineColor,
                FillColor = fillColor,
            };

            // Only X is set for arc3 and arc4, so their Y keeps the value Location starts with.
            // Both use radius 2.83*size (about 2√2·size) and the span 315..45, which wraps through
            // 0. Their centers differ by 0.5*size, for example -20 and -15 for size 10.
            arc3.Location.SetPointX(-2 * size);
            arc3.SetRadius(2.83 * size);
            arc3.StartAngle = 315;
            arc3.EndAngle = 45;

            var arc4 = new ArcData()
            {
                LineColor = lineColor,
                FillColor = fillColor,
            };

            arc4.Location.SetPointX(-1.5 * size);
            arc4.SetRadius(2.83 * size);
            arc4.StartAngle = 315;
            arc4.EndAngle = 45;

            var path1 = new PathData()
            {
                LineColor = lineColor
            };
            // path1 and path2 run from x = 0.5*size to 3.5*size at y = ±2*size, ending at the X of
            // the arc1/arc2 centers.
            path1.PointList.Add(new PointData(0.5 * size, 2 * size));
            path1.PointList.Add(new PointData(3.5 * size, 2 * size));

            var path2 = new PathData()
            {
                LineColor = lineColor
            };
            path2.PointList.Add(new PointData(0.5 * size, -2 * size));
            path2.PointList.Add(new PointData(3.5 * size, -2 * size));

            var path3 = new PathData()
            {
                LineColor = lineColor
            };

            // path3 and path4 are short stubs from x = 0 to 0.65*size at y = ±size, for example 0
            // to 6.5 at y = ±10 for size 10.
            path3.PointList.Add(new PointData(0, 1 * size));
            path3.PointList.Add(new PointData(0.65 * size, 1 * size));

            var path4 = new PathData()
            {
                LineColor = lineColor
            };

            path4.PointList.Add(new PointData(0, -1 * size));
            path4.PointList.Add(new PointData(0.65 * size, -1 * size));

            res.AddRange(arc1.ToObjects());
            res.AddRange(arc2.ToObjects());
            res.AddRange(arc3.ToObjects());
            res.AddRange(arc4.ToObjects());
            res.AddRange(path1.ToObjects());
            res.AddRange(path2.ToObjects());
            res.AddRange(path3.ToObjects());
            res.AddRange(path4.ToObjects());

            return res;
        }

        public override string Key => nameof(IEEEXorStyleCommand);
	}
}
