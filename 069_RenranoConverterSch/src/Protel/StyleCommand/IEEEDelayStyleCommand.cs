/*
 * Draws the delay mark from three two-point lines, scaled by size / 10. A short vertical bar
 * stands at each end, and a horizontal line at y 0 joins their midpoints. The lines are returned
 * in the order left bar, right bar, joining line.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEDelayStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "Delay"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var path1 = new PathData()
            {
                LineColor = lineColor
            };
            // With size 10, the left bar runs from y 2 to y -2 at x 0.
            path1.PointList.Add(new PointData()
            {
                X = 0,
                Y = 2d * size / 10d,
            });
            path1.PointList.Add(new PointData()
            {
                X = 0,
                Y = -2d * size / 10d,
            });
            // Like the other two paths, this one is given lineColor, so the right bar matches
            // the rest of the symbol.
            var path2 = new PathData()
            {
                LineColor = lineColor
            };
            path2.PointList.Add(new PointData()
            {
                X = 20d * size / 10d,
                Y = 2d * size / 10d,
            });
            path2.PointList.Add(new PointData()
            {
                X = 20d * size / 10d,
                Y = -2d * size / 10d,
            });
            var path3 = new PathData()
            {
                LineColor = lineColor
            };
            // The joining line spans from x 0 to x 2 × size at y 0, which is the centre height of
            // both bars. With size 10, it is 20 units long.
            path3.PointList.Add(new PointData()
            {
                X = 0,
                Y = 0,
            });
            path3.PointList.Add(new PointData()
            {
                X = 20d * size / 10d,
                Y = 0,
            });
            objs.AddRange(path1.ToObjects());
            objs.AddRange(path2.ToObjects());
            objs.AddRange(path3.ToObjects());
            return objs;
        }
    }
}
