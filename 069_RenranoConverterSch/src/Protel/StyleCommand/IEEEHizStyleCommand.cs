/*
 * Draws the high-impedance mark as one filled triangle, scaled by size / 10. Its tip is at y 0 and
 * its flat base is at y 0.8 × size.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEHizStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "Hiz"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var polygon = new PolygonData()
            {
                LineColor = lineColor,
                FilledColor = fillColor
            };
            // With size 10, the points are (4, 0), (8, 8) and (0, 8), so the tip is centred over
            // the base.
            polygon.PointList.Add(new PointData()
            {
                X = 4d * size / 10d,
                Y = 0,
            });
            polygon.PointList.Add(new PointData()
            {
                X = 8d * size / 10d,
                Y = 8d * size / 10d,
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
