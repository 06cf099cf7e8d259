/*
 * Draws the analog input mark from three pieces, all scaled by size / 10. Two vertical lines stand
 * 0.6 × size apart, and a half-circle arc joins their far ends. The pieces are returned in the
 * order left line, right line, arc.
 */
using Renrano.Converter.Sch.Protel.ConvertData;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Converter.Sch.Protel.StyleCommand
{
    public class IEEEAnalogSignalInStyleCommand : AbstractStyleCommand
    {
        public override string Key
        {
            get { return "AnalogSignalIn"; }
        }

        public override List<AbstractData> Excecute(int size, int angle, uint lineColor, uint fillColor, int align, AttributeText attribute)
        {
            var objs = new List<AbstractData>();
            var path1 = new PathData()
            {
                LineColor = lineColor
            };
            path1.PointList.Add(new PointData()
            {
                X = 0,
                Y = 0,
            });
            path1.PointList.Add(new PointData()
            {
                X = 0,
                Y = 3d * size / 10d,
            });
            var path2 = new PathData()
            {
                LineColor = lineColor
            };
            path2.PointList.Add(new PointData()
            {
                X = 6d * size / 10d,
                Y = 0,
            });
            path2.PointList.Add(new PointData()
            {
                X = 6d * size / 10d,
                Y = 3d * size / 10d,
            });
            // The arc's centre sits midway between the two lines at their end height, and its
            // radius is half their spacing. At angles 0 and 180 its ends land exactly on the tops
            // of the lines.
            var arc = new ArcData()
            {
                LineColor = lineColor,
                FillColor = fillColor,
                Location = new PointData(3d * size / 10d, 3d * size / 10d),
            };
            // With size 10, the lines end at (0, 3) and (6, 3), the centre is (3, 3) and the
            // radius is 3.
            arc.SetRadius(3d * size / 10d);
            arc.StartAngle = 0;
            arc.EndAngle = 180;
            objs.AddRange(path1.ToObjects());
            objs.AddRange(path2.ToObjects());
            objs.AddRange(arc.ToObjects());
            return objs;
        }
    }
}
