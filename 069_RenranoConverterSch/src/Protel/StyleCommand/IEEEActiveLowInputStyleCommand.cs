/*
 * Draws the active-low input mark as one closed triangle, scaled by size / 10. Its right angle is
 * at the origin, with one leg along the x axis and one leg up the y axis.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEActiveLowInputStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "ActiveLowInput"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var polygon = new PolygonData()
            {
                LineColor = lineColor,
                FilledColor = fillColor
            };
            polygon.PointList.Add(new PointData()
            {
                X = 0,
                Y = 0,
            });
            // The arithmetic is done in double, so fractions are kept. For example, size 15 gives
            // 18 on x and 9 on y, with no integer truncation.
            polygon.PointList.Add(new PointData()
            {
                X = 12d * size / 10d,
                Y = 0,
            });
            polygon.PointList.Add(new PointData()
            {
                X = 0,
                Y = 6d * size / 10d,
            });
            objs.AddRange(polygon.ToObjects());
            return objs;
        }
    }
}
