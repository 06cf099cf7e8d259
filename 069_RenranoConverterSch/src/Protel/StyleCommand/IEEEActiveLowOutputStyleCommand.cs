/*
 * Draws the active-low output mark as one open two-point path, scaled by size / 10. The path is
 * the diagonal of the active-low input triangle, drawn without the legs.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEActiveLowOutputStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "ActiveLowOutput"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var path = new PathData()
            {
                LineColor = lineColor
            };
            // With size 10, the line runs from (0, 6) to (12, 0).
            path.PointList.Add(new PointData()
            {
                X = 0,
                Y = 6d * size / 10d,
            });
            path.PointList.Add(new PointData()
            {
                X = 12d * size / 10d,
                Y = 0,
            });
            objs.AddRange(path.ToObjects());
            return objs;
        }
    }
}
