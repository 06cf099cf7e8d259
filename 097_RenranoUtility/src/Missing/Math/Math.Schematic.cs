using System.Drawing;
using System.Text.RegularExpressions;

namespace Renrano.Utility
{
    public partial class Math
    {
        /// <summary>
        /// The circle about (x1, y1) through (x2, y2): its center and radius (the first stage of the schematic circle and arc
        /// tools, which show a full circle about the first click before the next point is known).
        /// </summary>
        public void GetCirclePoint(long x1, long y1, long x2, long y2, out long centerX, out long centerY, out long radius)
        {
            centerX = x1;
            centerY = y1;
            radius = Diagonal(x1, y1, x2, y2, true);
        }

        /// <summary>
        /// The center and radius of the circle through three points (points on one line give the circle on the first two), as
        /// GetArc3Point finds it.
        /// </summary>
        public void GetCircle3Point(long x1, long y1, long x2, long y2, long x3, long y3, out long centerX, out long centerY, out long radius)
        {
            GetArc3Point(x1, y1, x2, y2, x3, y3, out centerX, out centerY, out radius, out _, out _, out _);
        }

        /// <summary>
        /// The mirror image of (x, y) across the line through (x1, y1) and (x2, y2); the point itself when the two line
        /// points are the same.
        /// </summary>
        public PointL MirrorPointWithLine(long x, long y, long x1, long y1, long x2, long y2)
        {
            double dx = x2 - x1, dy = y2 - y1;
            double length2 = dx * dx + dy * dy;
            if (length2 == 0)
                return new PointL(x, y);
            double t = ((x - x1) * dx + (y - y1) * dy) / length2;
            double footX = x1 + t * dx, footY = y1 + t * dy;
            return new PointL((long)System.Math.Round(2 * footX - x), (long)System.Math.Round(2 * footY - y));
        }

        /// <summary>
        /// The outline of a text drawn with the given font at the given scale, placed at (x, y) by its alignment and
        /// turned by angle (GetTextDrawSizeL for the size, GetObjectRoutedOutlineArea for the placement).
        /// </summary>
        public RectangleLClass GetTextRotatedOutlineArea(string text, string fontName, bool bold, bool italic, bool underline, bool strikeout,
            long size, double scale, long x, long y, long angle, string align)
        {
            var textSize = MathText.Instance.GetTextDrawSizeL(text, fontName, bold, italic, underline, strikeout, size, scale);
            return GetObjectRoutedOutlineArea(textSize, x, y, angle, align);
        }

        /// <summary>
        /// Adds increment to the last number in a pin name or number, keeping its leading zeros ("A09" + 1 = "A10",
        /// "3" + 2 = "5"); a text without a number comes back unchanged. The number does not go below zero.
        /// </summary>
        public static string PinIncrementStringNumber(string text, int increment)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            var match = Regex.Match(text, @"(\d+)(?!.*\d)");
            if (!match.Success)
                return text;
            long value = long.Parse(match.Value) + increment;
            if (value < 0)
                value = 0;
            string number = value.ToString().PadLeft(match.Value.Length, '0');
            return text.Substring(0, match.Index) + number + text.Substring(match.Index + match.Length);
        }
    }
}
