using System.Drawing;

namespace Renrano.Utility
{
    public partial class Math
    {
        /// <summary>
        /// (x, y) reflected across the vertical line X = originX: X becomes 2 * originX - X and Y stays.
        /// </summary>
        public PointL GetMirroredPoint(long originX, long x, long y) => new PointL(originX * 2 - x, y);
    }
}
