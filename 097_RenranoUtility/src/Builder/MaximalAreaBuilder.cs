/*
 * Accumulates the smallest axis-aligned rectangle enclosing every point and rectangle added, by
 * keeping running minimum and maximum X and Y. The first flag makes the first input set all four
 * bounds directly, so the zero defaults never take part in comparisons. Build and BuildClass may
 * be called at any time; before any input they yield a zero-size rectangle at the origin.
 */
using System.Xml.Serialization;
using Renrano.Utility.Extension;
using Utf8Json;

namespace Renrano.Utility.Builder
{
    public class MaximalAreaBuilder
    {
        private bool first = true;
        private long xMin;
        private long yMin;
        private long xMax;
        private long yMax;

        public void AddPoint(PointL p)
        {
            if (first || xMin > p.X)
            {
                xMin = p.X;
            }
            if (first || xMax < p.X)
            {
                xMax = p.X;
            }
            if (first || yMin > p.Y)
            {
                yMin = p.Y;
            }
            if (first || yMax < p.Y)
            {
                yMax = p.Y;
            }
            if (first)
            {
                first = false;
            }
        }

        /// <summary>
        /// AddPoint(3, 5) then AddPoint(-1, 2) leaves X spanning -1 to 3 and Y spanning 2 to 5,
        /// which Build turns into X = -1, Y = 2, width 4 and height 3.
        /// </summary>
        public void AddPoint(long x, long y)
        {
            if (first)
            {
                xMin = x;
                xMax = x;
                yMin = y;
                yMax = y;
                first = false;
                return;
            }

            if (xMin > x)
            {
                xMin = x;
            }
            if (xMax < x)
            {
                xMax = x;
            }
            if (yMin > y)
            {
                yMin = y;
            }
            if (yMax < y)
            {
                yMax = y;
            }

        }

        /// <summary>
        /// A rectangle with zero width or height is added as its two corner points. Otherwise its
        /// left, top, right and bottom widen the bounds.
        /// </summary>
        public void AddArea(RectangleL area)
        {
            if(area.Width==0 || area.Height==0)
            {
                AddPoint(new PointL(area.X, area.Y));
                AddPoint(new PointL(area.Right, area.Bottom));
                return;
            }

            if (first || xMin > area.X)
            {
                xMin = area.X;
            }
            if (first || xMax < area.Right)
            {
                xMax = area.Right;
            }
            if (first || yMin > area.Y)
            {
                yMin = area.Y;
            }
            if (first || yMax < area.Bottom)
            {
                yMax = area.Bottom;
            }
            first = false;
        }

        public void AddArea(RectangleLClass area)
        {
            if (area == null) return;
            if (area.Width == 0 || area.Height == 0)
            {
                AddPoint(area.X, area.Y);
                AddPoint(area.Right, area.Bottom);
                return;
            }

            if (first)
            {
                xMin = area.X;
                xMax = area.Right;
                yMin = area.Y;
                yMax = area.Bottom;
                first = false;
                return;
            }

            if (xMin > area.X)
            {
                xMin = area.X;
            }
            if (xMax < area.Right)
            {
                xMax = area.Right;
            }
            if (yMin > area.Y)
            {
                yMin = area.Y;
            }
            if (yMax < area.Bottom)
            {
                yMax = area.Bottom;
            }
            
        }

        /// <summary>
        /// A zero-size rectangle at (0, 0) takes the corner-point path, so the result includes the
        /// origin.
        /// </summary>
        public void AddOrigin()
        {
            AddArea(new RectangleL(0, 0, 0, 0));
        }

        /// <summary>
        /// Width and height are the spans between the extremes, so a single point gives a zero-size
        /// rectangle located at that point.
        /// </summary>
        public RectangleL Build()
        {
            return new RectangleL(xMin, yMin, xMax - xMin, yMax - yMin);
        }

        public RectangleLClass BuildClass()
        {
            return new RectangleLClass(xMin, yMin, xMax - xMin, yMax - yMin);
        }

    }
}
