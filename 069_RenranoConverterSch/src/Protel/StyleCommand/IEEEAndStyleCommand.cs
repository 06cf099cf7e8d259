/*
 * Draws the AND gate body, scaled by size / 10. An open three-sided path forms the left part of a
 * box, and a half-circle arc closes its right side. The arc is returned before the path.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEAndStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "And"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var arc = new ArcData()
            {
                LineColor = lineColor,
                FillColor = fillColor,
            };
            // Only X is set, so the centre keeps its existing Y. Going from 270 through 0 to 90
            // sweeps the right-hand half. With size 10, the centre is x 40 and the radius is 20,
            // so the ends are at y ±20.
            arc.Location.SetPointX(40d * size / 10d);
            arc.SetRadius(20d * size / 10d);
            arc.StartAngle = 270;
            arc.EndAngle = 90;
            var path = new PathData()
            {
                LineColor = lineColor,
            };
            // The path goes from (4, 2) through (0, 2) and (0, -2) to (4, -2), all times size. It
            // ends where the arc's ends sit, leaving the right side to the arc.
            path.PointList.Add(new PointData()
            {
                X = 40d * size / 10d,
                Y = 20d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 0,
                Y = 20d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 0,
                Y = -20d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 40d * size / 10d,
                Y = -20d * size / 10d,
            });
            objs.AddRange(arc.ToObjects());
            objs.AddRange(path.ToObjects());
            return objs;
        }
    }
}
