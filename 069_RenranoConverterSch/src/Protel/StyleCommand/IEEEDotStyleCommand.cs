/*
 * Draws the dot mark as one circle filled with fillColor. Its radius is scaled by size / 10, and
 * its position is not set here.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEDotStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "Dot"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var circle = new CircleData()
            {
                LineColor = lineColor,
                FilledColor = fillColor,
            };
            // With size 10, the radius is 3. Size 0 gives radius 0.
            circle.SetRadius(3d * size / 10d);
            objs.AddRange(circle.ToObjects());
            return objs;
        }
    }
}
