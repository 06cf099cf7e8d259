using System.Drawing;
using Renrano.Type;

namespace Renrano.Utility
{
    public partial class Math
    {
        /// <summary>
        /// The bounding rectangle of a text box of the given size placed at (x, y) by its alignment
        /// (the name of an Align, e.g. "Left Bottom"; Y runs down, so a Bottom text ends at y) and
        /// turned about (x, y) by angle. An unknown alignment counts as Left Bottom.
        /// </summary>
        public RectangleLClass GetObjectRoutedOutlineArea(SizeL size, long x, long y, long angle, string align)
        {
            var bit = align != null && Align.Dictionary.TryGetValue(align, out var known) ? known.ToBitType() : Align.BitType.LeftBottom;
            long left, top;
            switch (bit)
            {
                case Align.BitType.MiddleBottom:
                case Align.BitType.MiddleCenter:
                case Align.BitType.MiddleTop:
                    left = x - size.Width / 2;
                    break;
                case Align.BitType.RightBottom:
                case Align.BitType.RightCenter:
                case Align.BitType.RightTop:
                    left = x - size.Width;
                    break;
                default:
                    left = x;
                    break;
            }
            switch (bit)
            {
                case Align.BitType.LeftTop:
                case Align.BitType.MiddleTop:
                case Align.BitType.RightTop:
                    top = y;
                    break;
                case Align.BitType.LeftCenter:
                case Align.BitType.MiddleCenter:
                case Align.BitType.RightCenter:
                    top = y - size.Height / 2;
                    break;
                default:
                    top = y - size.Height;
                    break;
            }
            var origin = new PointL(x, y);
            var corners = new[]
            {
                GetRotatedPoint(origin, left, top, angle),
                GetRotatedPoint(origin, left + size.Width, top, angle),
                GetRotatedPoint(origin, left, top + size.Height, angle),
                GetRotatedPoint(origin, left + size.Width, top + size.Height, angle),
            };
            long minX = corners[0].X, maxX = corners[0].X, minY = corners[0].Y, maxY = corners[0].Y;
            foreach (var corner in corners)
            {
                if (corner.X < minX) minX = corner.X;
                if (corner.X > maxX) maxX = corner.X;
                if (corner.Y < minY) minY = corner.Y;
                if (corner.Y > maxY) maxY = corner.Y;
            }
            return RectangleLClass.FromLTRB(minX, minY, maxX, maxY);
        }
    }
}
