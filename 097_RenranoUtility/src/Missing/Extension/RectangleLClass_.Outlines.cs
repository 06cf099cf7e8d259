using System.Drawing;

namespace Renrano.Utility.Extension
{
    public static class RectangleLClass_Outlines
    {
        /// <summary>
        /// The corners turned by angle about (x, y), without mirroring (callers fold a mirror into
        /// the angle).
        /// </summary>
        public static PointL[] GetOutlines(this RectangleLClass thisRect, long x, long y, long angle) => thisRect.GetOutlines(x, y, angle, false);
    }
}
