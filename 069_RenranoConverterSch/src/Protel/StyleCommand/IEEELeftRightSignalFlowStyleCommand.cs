/*
 * Draws the left-to-right flow mark as one filled triangle, scaled by size / 10. Its tip is at the
 * origin and its base is behind it on the negative x side.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEELeftRightSignalFlowStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "LeftRightSignalFlow"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var polygon = new PolygonData()
            {
                LineColor = lineColor,
                FilledColor = fillColor
            };
            // With size 10, the points are (0, 0), (-6, 2) and (-6, -2). The shape therefore
            // points toward +x and ends exactly at the origin.
            polygon.PointList.Add(new PointData()
            {
                X = 0,
                Y = 0,
            });
            polygon.PointList.Add(new PointData()
            {
                X = -6d * size / 10d,
                Y = 2d * size / 10d,
            });
            polygon.PointList.Add(new PointData()
            {
                X = -6d * size / 10d,
                Y = -2d * size / 10d,
            });
            objs.AddRange(polygon.ToObjects());
            return objs;
        }
    }
}
