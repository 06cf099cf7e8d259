using System.Drawing;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// Turns and reflections of a point about this point as origin, handing on to Math.
    /// </summary>
    public static class PointL_Transforms
    {
        /// <summary>
        /// (x, y) turned a quarter turn (D90) about origin, as Math.GetRotatedPoint.
        /// </summary>
        public static PointL GetRotatedPoint(this PointL origin, long x, long y) => Math.Instance.GetRotatedPoint(origin, x, y);

        /// <summary>
        /// (x, y) reflected across the vertical line through origin.
        /// </summary>
        public static PointL GetMirroredPoint(this PointL origin, long x, long y) => Math.Instance.GetMirroredPoint(origin, x, y);

        /// <summary>
        /// (x, y) reflected across the horizontal line through origin when isVertical is set, else
        /// across the vertical one.
        /// </summary>
        public static PointL GetMirroredPoint(this PointL origin, long x, long y, bool isVertical) => Math.Instance.GetMirroredPoint(origin, x, y, isVertical);

        /// <summary>
        /// (x, y) reflected across the horizontal line through origin.
        /// </summary>
        public static PointL GetMirroredPointVertical(this PointL origin, long x, long y) => Math.Instance.GetMirroredPointVertical(origin, x, y);
    }
}
