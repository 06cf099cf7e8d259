/*
 * Converts between screen pixels and long logical coordinates like CoordinatesConverter, adding
 * per-axis mirroring and a grid shifted by an offset. Snapping rounds to the nearest point,
 * ceiling or floor of that shifted grid. SnapArea combines the ceiling and floor into the grid
 * cell holding a point. The single instance is created on first access.
 */
using System;
using System.Drawing;
using System.Linq;
using Renrano.Utility.Extension;

namespace Renrano.Utility.Calc
{
    public class PCBCoordinatesConverter
    {
        #region Instance
        private static PCBCoordinatesConverter mInstance;
        private PCBCoordinatesConverter() { }
        public static PCBCoordinatesConverter Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new PCBCoordinatesConverter();
                }
                return mInstance;
            }
        }
        #endregion

        #region Screen Point        
        public long ScreenToPoint(long screenPoint, long offset, double scale, bool mirror)
        {
            // Mirroring negates the whole result, offset included. PointToScreen undoes this by
            // negating the logical value first.
            if (mirror)
                return -(long)((screenPoint * 1000000000L) / scale + offset);
            else
                return (long)((screenPoint * 1000000000L) / scale + offset);
        }

        public long PointToScreen(long logicPoint, long offset, double scale, bool mirror)
        {
            if (mirror)
                return (long)((-logicPoint - offset) * scale) / 1000000000L;
            else
                return (long)((logicPoint - offset) * scale) / 1000000000L;
        }
        /// <summary>
        /// Rounds on the grid shifted by snapOffset, with halves of the shifted value going toward
        /// zero. With snap 10 and offset 3, 9 gives 13, and 8, which sits halfway, gives 3.
        /// </summary>
        public long SnapPoint(long logicPoint, long snap, long snapOffset)
        {
            if (snap <= 0)
                return logicPoint;
            logicPoint -= snapOffset;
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
            // The offset is added back after rounding, so the result lies on the shifted grid.
            return kind + snapOffset + ret;
        }

        /// <summary>
        /// Snaps up to the offset grid. The division truncates toward zero, so only values that
        /// it moved down are raised by one step.
        /// </summary>
        public long SnapPointCeiling(long logicPoint, long snap, long snapOffset)
        {
            if (snap <= 0)
                return logicPoint;
            // Only the offset's remainder matters, so offsets that differ by whole steps give the
            // same grid. Example: snap 10, offset 3 and value 14 become 11, truncate to 10, return
            // to 13 and, being below 14, rise to 23.
            var offsetAmari = snapOffset % snap;
            var point = logicPoint - offsetAmari;
            point = (point / snap) * snap;
            point += offsetAmari;
            if (point < logicPoint)
                return point + snap;
            return point;
        }

        public long SlashPoint(long logicPoint, long snap, long snapOffset)
        {
            if (snap <= 0)
                return logicPoint;
            // The floor is taken on the grid shifted by snapOffset % snap.
            // Example: snap 10, offset 3, value 1 gives -7.
            var offsetAmari = snapOffset % snap;
            // The remainder is taken on the shifted value, and subtracting it from the unshifted
            // value puts kind on the shifted grid.
            var amari = (logicPoint - offsetAmari) % snap;
            var kind = logicPoint - amari;
            if (amari != 0 && logicPoint - offsetAmari < 0)
                kind -= snap;
            return kind;
        }

        public PointL SnapPoint(PointL pt, PointL snap, PointL snapOffset)
        {
            return new PointL(SnapPoint(pt.X, snap.X, snapOffset.X), SnapPoint(pt.Y, snap.Y, snapOffset.Y));
        }

        public long SnapScreen(long screenPoint, long offset, double scale, long snap, long snapOffset, bool mirror)
        {
            var logicPoint = ScreenToPoint(screenPoint, offset, scale, mirror);
            var ret = SnapPoint(logicPoint, snap, snapOffset);
            return PointToScreen(ret, offset, scale, mirror);
        }

        public void ScreenToPoint(Point screen, PointL offset, int picture_height, double scale,
            bool flip_x, bool flip_y,
            out long logic_x, out long logic_y)
        {
            logic_x = ScreenToPoint(screen.X, offset.X, scale, flip_x);
            // Y counts up from the bottom of the picture with the offset subtracted, and each axis
            // can be mirrored on its own.
            logic_y = ScreenToPoint(picture_height - screen.Y, -offset.Y, scale, flip_y);
        }

        public void ScreenToPoint(
            Point screen, PointL offset, int picture_height, double scale,
            bool is_snap, bool is_object_snap, PointL snap, PointL snap_offset, PointL? addition_point,
            bool flip_x, bool flip_y,
            out long logic_x, out long logic_y)
        {
            this.ScreenToPoint(screen, offset, picture_height, scale, flip_x, flip_y, out logic_x, out logic_y);
            // Both axes snap to the offset grid, each with its own step. Only with is_object_snap
            // may the addition point replace a coordinate it is closer to by Difference, with ties
            // keeping the grid value. Without is_snap the raw values are returned.
            if (is_snap)
            {
                long ret_x = this.SnapPoint(logic_x, snap.X, snap_offset.X);
                long ret_y = this.SnapPoint(logic_y, snap.Y, snap_offset.Y);
                if (is_object_snap)
                {
                    long diff_x = logic_x.Difference(ret_x);
                    long diff_y = logic_y.Difference(ret_y);
                    if (addition_point != null)
                    {
                        var add = addition_point.Value;
                        long diff_x2 = logic_x.Difference(add.X);
                        long diff_y2 = logic_y.Difference(add.Y);
                        if (diff_x2 < diff_x)
                            ret_x = add.X;
                        if (diff_y2 < diff_y)
                            ret_y = add.Y;
                    }
                    logic_x = ret_x;
                    logic_y = ret_y;
                }
                else
                {
                    logic_x = ret_x;
                    logic_y = ret_y;
                }
            }
        }

        /// <summary>
        /// The grid cell around the point comes from its ceiling and floor. Min and Abs keep the
        /// width and height from going negative when the two disagree. A point on the grid gives a
        /// width of 0.
        /// </summary>
        public RectangleL SnapArea(PointL logicPoint, PointL snap, PointL snapOffset)
        {
            var snapX = snap.X;
            var snapY = snap.Y;
            var snapOffsetX = snapOffset.X;
            var snapOffsetY = snapOffset.Y;
            var lh_x_ceiling = Instance.SnapPointCeiling(logicPoint.X, snapX, snapOffsetX);
            var lh_y_ceiling = Instance.SnapPointCeiling(logicPoint.Y, snapY, snapOffsetY);
            var lh_x_slash = Instance.SlashPoint(logicPoint.X, snapX, snapOffsetX);
            var lh_y_slash = Instance.SlashPoint(logicPoint.Y, snapY, snapOffsetY);
            // Example: snap (10, 10), offset (3, 3) and point (14, 13) give X 13 with width 10,
            // from ceiling 23 and floor 13. Y is 13 with height 0, since 13 is already on the
            // grid.
            var rect = new RectangleL
            {
                X = System.Math.Min(lh_x_ceiling, lh_x_slash),
                Y = System.Math.Min(lh_y_ceiling, lh_y_slash),
                Width = System.Math.Abs(lh_x_ceiling - lh_x_slash),
                Height = System.Math.Abs(lh_y_ceiling - lh_y_slash),
            };

            return rect;
        }

        #endregion
    }
}
