/*
 * Draws the greater-than-or-equal mark from two open paths, scaled by size / 10. A chevron points
 * to the right, and a single line runs below it.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEGreaterThanEqualStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "GreaterThanEqual"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var path1 = new PathData()
            {
                LineColor = lineColor
            };
            path1.PointList.Add(new PointData()
            {
                X = 0,
                Y = 6d * size / 10d,
            });
            path1.PointList.Add(new PointData()
            {
                X = 12d * size / 10d,
                Y = 0,
            });
            path1.PointList.Add(new PointData()
            {
                X = 0,
                Y = -6d * size / 10d,
            });
            var path2 = new PathData()
            {
                LineColor = lineColor
            };
            // The line rises 0.6 × size over 1.2 × size, the same slope as the chevron's lower
            // arm, so it runs parallel to that arm 0.2 × size lower. With size 10, it runs from
            // (0, -8) to (12, -2).
            path2.PointList.Add(new PointData()
            {
                X = 0,
                Y = -8d * size / 10d,
            });
            path2.PointList.Add(new PointData()
            {
                X = 12d * size / 10d,
                Y = -2d * size / 10d,
            });
            objs.AddRange(path1.ToObjects());
            objs.AddRange(path2.ToObjects());
            return objs;
        }
    }
}
