/*
 * Draws the input-output mark as two filled triangles whose tips point outward, scaled by size /
 * 10. The flat sides face each other across a gap of 0.2 × size. The left triangle is returned
 * first.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEInputOutputStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "InputOutput"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var polygon1 = new PolygonData()
            {
                LineColor = lineColor,
                FilledColor = fillColor
            };
            // The left triangle's tip is at (0, 0.4 × size), and its base is at x 1.2 × size from
            // y 0 to 0.8 × size. With size 10, the base is at x 12.
            polygon1.PointList.Add(new PointData()
            {
                X = 0,
                Y = 4d * size / 10d,
            });
            polygon1.PointList.Add(new PointData()
            {
                X = 12d * size / 10d,
                Y = 0,
            });
            polygon1.PointList.Add(new PointData()
            {
                X = 12d * size / 10d,
                Y = 8d * size / 10d,
            });
            var polygon2 = new PolygonData()
            {
                LineColor = lineColor,
                FilledColor = fillColor
            };
            // The right triangle mirrors the left one. Its tip is at x 2.6 × size and its base is
            // at x 1.4 × size. With size 10, these are x 26 and x 14.
            polygon2.PointList.Add(new PointData()
            {
                X = 26d * size / 10d,
                Y = 4d * size / 10d,
            });
            polygon2.PointList.Add(new PointData()
            {
                X = 14d * size / 10d,
                Y = 0,
            });
            polygon2.PointList.Add(new PointData()
            {
                X = 14d * size / 10d,
                Y = 8d * size / 10d,
            });
            objs.AddRange(polygon1.ToObjects());
            objs.AddRange(polygon2.ToObjects());
            return objs;
        }
    }
}
