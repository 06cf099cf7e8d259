using System.Collections.Generic;
using System.Drawing;

namespace Renrano.Utility.Extension
{
    public static partial class PointL_
    {
        /// <summary>
        /// The point of points farthest from origin (the first of equals); default when there is none.
        /// </summary>
        public static PointL GetMostFarPoint(PointL origin, IEnumerable<PointL> points)
        {
            var best = default(PointL);
            var bestDistance = -1.0;
            foreach (var p in points)
            {
                double dx = p.X - origin.X, dy = p.Y - origin.Y;
                var distance = dx * dx + dy * dy;
                if (distance > bestDistance)
                {
                    best = p;
                    bestDistance = distance;
                }
            }
            return best;
        }
    }
}
