/*
 * Draws the inverter body as one filled triangle, scaled by size / 10. Its base lies on the y axis
 * and its tip lies on the x axis to the right.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEInvertorStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "Invertor"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var polygon = new PolygonData()
            {
                LineColor = lineColor,
                FilledColor = fillColor
            };
            // With size 10, the points are (40, 0), (0, 20) and (0, -20). These extents match the
            // AND body's width of 40 and height of ±20.
            polygon.PointList.Add(new PointData()
            {
                X = 40d * size / 10d,
                Y = 0,
            });
            polygon.PointList.Add(new PointData()
            {
                X = 0,
                Y = 20d * size / 10d,
            });
            polygon.PointList.Add(new PointData()
            {
                X = 0,
                Y = -20d * size / 10d,
            });
            objs.AddRange(polygon.ToObjects());
            return objs;
        }
    }
}
