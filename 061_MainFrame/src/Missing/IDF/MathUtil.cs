using System;

namespace Renrano.Command.MainFrame.IDF
{
    /// <summary>
    /// Plane geometry of the IDF outline records (values in file units, angles in degrees).
    /// </summary>
    internal static class MathUtil
    {
        /// <summary>
        /// Distance between (x1, y1) and (x2, y2).
        /// </summary>
        public static double GetDistance(double x1, double y1, double x2, double y2)
        {
            var dx = x2 - x1;
            var dy = y2 - y1;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        /// <summary>
        /// The circle of an IDF arc record: an arc from (startX, startY) to (endX, endY) that sweeps angle degrees
        /// (positive counter-clockwise). Gives the central angle (the size of the sweep), the center and the radius
        /// (radiusX and radiusY are the same circle's radius).
        /// </summary>
        public static void ArcConv02(double angle, double startX, double endX, double startY, double endY,
            ref double centerAngle, ref double centerX, ref double centerY, ref double radiusX, ref double radiusY)
        {
            var sweep = angle * Math.PI / 180.0;
            var chord = GetDistance(startX, startY, endX, endY);
            var half = Math.Sin(Math.Abs(sweep) / 2.0);
            centerAngle = Math.Abs(angle);
            if (chord == 0.0 || half == 0.0)
            {
                centerX = startX;
                centerY = startY;
                radiusX = radiusY = 0.0;
                return;
            }
            var radius = chord / (2.0 * half);
            // The center lies on the chord's perpendicular bisector, to the left of start->end for a counter-clockwise
            // sweep below 180 degrees and to the right beyond it (and the other way round for a clockwise sweep).
            var midX = (startX + endX) / 2.0;
            var midY = (startY + endY) / 2.0;
            var offset = radius * Math.Cos(Math.Abs(sweep) / 2.0);
            var nx = -(endY - startY) / chord;
            var ny = (endX - startX) / chord;
            var side = Math.Sign(angle);
            centerX = midX + side * nx * offset;
            centerY = midY + side * ny * offset;
            radiusX = radiusY = radius;
        }
    }
}
