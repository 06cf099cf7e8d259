/*
 * Converts between screen pixels and long logical coordinates through a scale and a fixed factor
 * of 1,000,000,000, and rounds logical values onto a grid. The single instance is created on first
 * access. The point overloads flip Y, so screen rows counted from the top become logical values
 * counted from the bottom, and can then snap each axis.
 */
using System.Drawing;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Calc
{
    public class CoordinatesConverter
    {
        #region Instance
        private static CoordinatesConverter mInstance;
        private CoordinatesConverter() { }
        public static CoordinatesConverter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new CoordinatesConverter();
                }
                return mInstance;
            }
        }
        #endregion

        #region Screen Point
        /// <summary>
        /// Example: screen 10, scale 2 and offset 0 give 5,000,000,000, and PointToScreen maps that
        /// back to 10.
        /// </summary>
        public long ScreenToPoint(long screenPoint, long offset, double scale)
        {
            return (long)((screenPoint * 1000000000L) / scale + offset);
        }
        public long PointToScreen(long logicPoint, long offset, double scale)
        {
            return (long)((logicPoint - offset) * scale) / 1000000000L;
        }
        /// <summary>
        /// Rounds to the nearest multiple, with halves going toward zero. With snap 10, 15 gives
        /// 10, 16 gives 20, -15 gives -10 and -16 gives -20. A snap of zero or less returns the
        /// value unchanged.
        /// </summary>
        public long SnapPoint(long logicPoint, long snap)
        {
            if (snap <= 0)
                return logicPoint;
            var amari = logicPoint % snap;
            var kind = logicPoint - amari;
            long ret;
            if (amari >= 0)
            {
                if (amari > snap / 2)
                    ret = snap;
                else
                    ret = 0;
            }
            else
            {
                if (-amari > snap / 2)
                    ret = -snap;
                else
                    ret = 0;
            }
            return kind + ret;
        }

        /// <summary>
        /// Rounds up to a multiple. Division truncates toward zero, so only values that it moved
        /// down are raised by one step: -15 with snap 10 gives -10.
        /// </summary>
        public long SnapPointCeiling(long logicPoint, long snap)
        {
            if (snap <= 0)
                return logicPoint;
            long point = (logicPoint / snap) * snap;
            if (point < logicPoint)
                return point + snap;
            return point;
        }

        /// <summary>
        /// Floors to a multiple: with snap 10, 15 gives 10 and -15 gives -20, because the remainder
        /// keeps the sign of the value.
        /// </summary>
        public long SlashPoint(long logicPoint, long snap)
        {
            if (snap <= 0)
                return logicPoint;
            var amari = logicPoint % snap;
            var kind = logicPoint - amari;
            if (amari != 0 && logicPoint < 0)
                kind -= snap;
            return kind;
        }

        public PointL SnapPoint(PointL pt, long snap)
        {
            return new PointL(SnapPoint(pt.X, snap), SnapPoint(pt.Y, snap));
        }

        /// <summary>
        /// Both conversions truncate, so the result is the truncated screen position of the snapped
        /// logical point.
        /// </summary>
        public long SnapScreen(long screenPoint, long offset, double scale, long snap)
        {
            var logicPoint = ScreenToPoint(screenPoint, offset, scale);
            var ret = SnapPoint(logicPoint, snap);
            return PointToScreen(ret, offset, scale);
        }

        public void ScreenToPoint(Point screen, PointL offset, int pictureHeight, double scale, out long logicX, out long logicY)
        {
            logicX = ScreenToPoint(screen.X, offset.X, scale);
            // Y is measured up from the bottom of the picture, and the offset is negated so it is
            // subtracted: logicY = (pictureHeight - Y) * 1e9 / scale - offset.Y.
            logicY = ScreenToPoint(pictureHeight - screen.Y, -offset.Y, scale);
        }

        /// <summary>
        /// Each axis on its own takes the addition point's coordinate when that has the smaller
        /// Difference from the raw value. On a tie the grid value stays, because the test is
        /// strict. Without isSnap the raw values are returned.
        /// </summary>
        public void ScreenToPoint(Point screen, PointL offset, int pictureHeight, double scale, bool isSnap, long snap, PointL? addition_point, out long logicX, out long logicY)
        {
            ScreenToPoint(screen, offset, pictureHeight, scale, out logicX, out logicY);
            if (isSnap)
            {
                var ret_x = SnapPoint(logicX, snap);
                var ret_y = SnapPoint(logicY, snap);
                var diff_x = logicX.Difference(ret_x);
                var diff_y = logicY.Difference(ret_y);
                if (addition_point != null)
                {
                    var add = addition_point.Value;
                    var diff_x2 = logicX.Difference(add.X);
                    var diff_y2 = logicY.Difference(add.Y);
                    if (diff_x2 < diff_x)
                        ret_x = add.X;
                    if (diff_y2 < diff_y)
                        ret_y = add.Y;
                }
                logicX = ret_x;
                logicY = ret_y;
            }
        }
        #endregion
    }
}
