/*
 * Builds the GND style as drawing objects in a fixed order: an unfilled three-point polygon, a
 * two-point path, a new pin, and then the attribute text passed in. Its coordinates are constants
 * and do not use size, so the shape is the same at every size. Before the attribute is appended,
 * it is positioned, rotated by angle quarter turns, hidden, and aligned according to angle.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using Renrano.Utility.Converter;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class GroundSignalStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "GND"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            // Filled is false, so fillColor is stored but the outline is not filled.
            var polygon = new PolygonData()
            {
                LineWidth = 1,
                LineColor = lineColor,
                FilledColor = fillColor,
                Filled = false
            };
            // The sums evaluate to the points (56, 10), (49, -4) and (49, -3).
            polygon.PointList.Add(new PointData()
            {
                X = 30 + 15 + 9+2,
                Y = 10,
            });
            polygon.PointList.Add(new PointData()
            {
                X = 30 + 15 + 4,
                Y = -6+2,
            });
            polygon.PointList.Add(new PointData()
            {
                X = 30 + 15 + 4,
                Y = -3,
            });
            var path = new PathData()
            {
                LineWidth = 1,
                LineColor = lineColor,
                LineType = "",

            };
            // The path runs from (55, 10) to (49, 10), one unit left of the polygon's first point
            // and at the same height.
            path.PointList.Add(new PointData()
            {
                X = 30 + 15 + 10,
                Y = 10,
            });
            path.PointList.Add(new PointData()
            {
                X = 30 + 15 + 4,
                Y = 10,
            });
            var pin = new PinPoint();
            attribute.PointX = UnitConverterD.Inch2Du(20)/100;
            // angle counts quarter turns: 1 becomes -90 degrees, 2 becomes -180 and 3 becomes -270
            // before Degree2Du converts the value.
            attribute.SharedAngle = UnitConverterD.Degree2Du(angle * -90);
            attribute.Visible = false;
            // Alignment also follows angle: 1 gives Right, 2 gives Center and 3 gives Left, while
            // 0 or any other value falls through to Top.
            if (angle == 1)
            {
                attribute.SharedAlign=TextAlign.Parse("Right");
            }
            else if (angle == 2)
            {
                attribute.SharedAlign = TextAlign.Parse("Center");
            }
            else if (angle == 3)
            {
                attribute.SharedAlign = TextAlign.Parse("Left");
            }
            else
            {
                attribute.SharedAlign = TextAlign.Parse("Top");
            }

            objs.AddRange(polygon.ToObjects());
            objs.AddRange(path.ToObjects());
            objs.Add(pin);
            objs.Add(attribute);
            return objs;
        }
    }
}
