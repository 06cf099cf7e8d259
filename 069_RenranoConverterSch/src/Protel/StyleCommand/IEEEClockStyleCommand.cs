/*
 * Draws the clock mark as one open three-point chevron, scaled by size / 10. The point is at the
 * right and the two arms open toward x 0.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEClockStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "Clock"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var path = new PathData()
            {
                LineColor = lineColor,
            };
            path.PointList.Add(new PointData()
            {
                X = 0,
                Y = 0,
            });
            // The tip is at mid-height of the open side. With size 10, the points are (0, 0), (12,
            // 4) and (0, 8). The first point is not repeated.
            path.PointList.Add(new PointData()
            {
                X = 12d * size / 10d,
                Y = 4d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 0,
                Y = 8d * size / 10d,
            });
            objs.AddRange(path.ToObjects());
            return objs;
        }
    }
}
