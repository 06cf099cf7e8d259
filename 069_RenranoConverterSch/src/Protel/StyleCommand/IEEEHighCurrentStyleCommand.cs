/*
 * Draws the high-current mark as one filled triangle, scaled by size / 10. Its base lies on the y
 * axis and its tip points right at mid-height.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEHighCurrentStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "HighCurrent"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var polygon = new PolygonData()
            {
                LineColor = lineColor,
                FilledColor = fillColor
            };
            // With size 10, the points are (0, 0), (8, 4) and (0, 8). This is two thirds of the
            // clock chevron's width, closed into a polygon.
            polygon.PointList.Add(new PointData()
            {
                X = 0,
                Y = 0,
            });
            polygon.PointList.Add(new PointData()
            {
                X = 8d * size / 10d,
                Y = 4d * size / 10d,
            });
            polygon.PointList.Add(new PointData()
            {
                X = 0,
                Y = 8d * size / 10d,
            });
            objs.AddRange(polygon.ToObjects());
            return objs;
        }
    }
}
