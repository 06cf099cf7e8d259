/*
 * Draws the digital input mark from four separate two-point lines, scaled by size / 10. Two
 * horizontal lines are offset from each other, and two parallel slanted lines cross both. The
 * lines are returned in the order they are built.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEDigitalSignalInStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "DigitalSignalIn"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var path1 = new PathData()
            {
                LineColor = lineColor
            };
            // The first horizontal line lies on y 0 from x -0.2 × size to 0.3 × size. With size
            // 10, it runs from -2 to 3.
            path1.PointList.Add(new PointData()
            {
                X = -2d * size / 10d,
                Y = 0,
            });
            path1.PointList.Add(new PointData()
            {
                X = 3d * size / 10d,
                Y = 0,
            });
            var path2 = new PathData()
            {
                LineColor = lineColor
            };
            // The second horizontal line is also 0.5 × size long, shifted by 0.2 × size in both x
            // and y. With size 10, it runs from (0, 2) to (5, 2).
            path2.PointList.Add(new PointData()
            {
                X = 0,
                Y = 2d * size / 10d,
            });
            path2.PointList.Add(new PointData()
            {
                X = 5d * size / 10d,
                Y = 2d * size / 10d,
            });
            var path3 = new PathData()
            {
                LineColor = lineColor
            };
            // Both slanted lines rise 0.4 × size over 0.3 × size, so they stay parallel. With size
            // 10, this one runs from (-1, -1) to (2, 3).
            path3.PointList.Add(new PointData()
            {
                X = -1d * size / 10d,
                Y = -1d * size / 10d,
            });
            path3.PointList.Add(new PointData()
            {
                X = 2d * size / 10d,
                Y = 3d * size / 10d,
            });
            var path4 = new PathData()
            {
                LineColor = lineColor
            };
            // This line is the previous one shifted 0.2 × size to the right. With size 10, it runs
            // from (1, -1) to (4, 3).
            path4.PointList.Add(new PointData()
            {
                X = 1d * size / 10d,
                Y = -1d * size / 10d,
            });
            path4.PointList.Add(new PointData()
            {
                X = 4d * size / 10d,
                Y = 3d * size / 10d,
            });
            objs.AddRange(path1.ToObjects());
            objs.AddRange(path2.ToObjects());
            objs.AddRange(path3.ToObjects());
            objs.AddRange(path4.ToObjects());
            return objs;
        }
    }
}
