/*
 * Draws two filled triangles that point away from each other, scaled by size / 10. Their flat
 * sides face each other across a gap of 0.1 × size. The left triangle is returned first.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEBidirectionalSignalFlowStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "BidirectionalSignalFlow"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var polygon1 = new PolygonData()
            {
                LineColor = lineColor,
                FilledColor = fillColor
            };
            // The left triangle's tip is at (0, 0.2 × size), and its base is the vertical edge at
            // x 0.6 × size from y 0 to 0.4 × size. With size 10, the base is at x 6.
            polygon1.PointList.Add(new PointData()
            {
                X = 0,
                Y = 2d * size / 10d,
            });
            polygon1.PointList.Add(new PointData()
            {
                X =  6d * size / 10d,
                Y = 0,
            });
            polygon1.PointList.Add(new PointData()
            {
                X = 6d * size / 10d,
                Y = 4d * size / 10d,
            });
            var polygon2 = new PolygonData()
            {
                LineColor = lineColor,
                FilledColor = fillColor
            };
            // The right triangle mirrors the left one. Its tip is at x 1.3 × size and its base is
            // at x 0.7 × size. With size 10, these are x 13 and x 7, one unit past the left base.
            polygon2.PointList.Add(new PointData()
            {
                X = 13d * size / 10d,
                Y = 2d * size / 10d,
            });
            polygon2.PointList.Add(new PointData()
            {
                X = 7d * size / 10d,
                Y = 0,
            });
            polygon2.PointList.Add(new PointData()
            {
                X = 7d * size / 10d,
                Y = 4d * size / 10d,
            });
            objs.AddRange(polygon1.ToObjects());
            objs.AddRange(polygon2.ToObjects());
            return objs;
        }
    }
}
