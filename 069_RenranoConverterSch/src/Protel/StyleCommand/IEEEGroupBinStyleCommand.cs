/*
 * Draws a brace-shaped group mark as one open seven-point path, scaled by size / 10. The path runs
 * from top to bottom and bulges to a point on the right. It is symmetric about y 0.3 × size.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEGroupBinStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "GroupBin"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var path = new PathData()
            {
                LineColor = lineColor
            };
            // With size 10, the points are (1, 6), (2, 5), (2, 4), (3, 3), (2, 2), (2, 1) and (1,
            // 0).
            path.PointList.Add(new PointData()
            {
                X = 1d * size / 10d,
                Y = 6d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 2d * size / 10d,
                Y = 5d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 2d * size / 10d,
                Y = 4d * size / 10d,
            });
            // The tip is the fourth of the seven points, at (0.3, 0.3) × size, so the three points
            // before it mirror the three after it.
            path.PointList.Add(new PointData()
            {
                X = 3d * size / 10d,
                Y = 3d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 2d * size / 10d,
                Y = 2d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 2d * size / 10d,
                Y = 1d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 1d * size / 10d,
                Y = 0,
            });
            objs.AddRange(path.ToObjects());
            return objs;
        }
    }
}
