/*
 * Draws a group bracket as one open four-point path, scaled by size / 10. The bracket is three
 * sides of a tall, narrow rectangle, open on the left at x 0.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEGroupLineStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "GroupLine"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var path = new PathData()
            {
                LineColor = lineColor
            };
            // The path goes from the top left, across, down and back. With size 10, it is 3 units
            // wide and spans y 11 to y -11.
            path.PointList.Add(new PointData()
            {
                X = 0,
                Y = 11d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 3d * size / 10d,
                Y = 11d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 3d * size / 10d,
                Y = -11d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 0,
                Y = -11d * size / 10d,
            });
            objs.AddRange(path.ToObjects());
            return objs;
        }
    }
}
