/*
 * Turns mouse positions into logical board coordinates through CoordinatesConverter. It takes
 * offset, scale and snap settings from the owning core's environment and the drawing height from
 * the active document. A single cached entry pairs an old mouse point, offset and scale with their
 * logical point. GetOldPoint refreshes that entry only when the environment's old values change,
 * and the SetOldPoint overloads overwrite it directly. GetDxy combines the cached point with a
 * freshly converted one to give a drag delta, and GetNearLogicPointList returns the snap-grid
 * corners around a point. Conversions from mouse points read ActiveDocument.DrawHeight, so they
 * need a Gerber drawing document to be active.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Data.Gerber;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;

namespace Renrano.UI.Manager
{
    public class GerberPointCalculator
    {
        #region Field

        private readonly IGerberDataCore _core;

        /// <summary>
        /// Type1 (mouse point), Type2 (offset) and Type3 (scale) form the key. Type4 is the logical
        /// point they produced, or the one SetOldPoint supplied.
        /// </summary>
        private Pair<Point, PointL, double, PointL> _oldPoint = new Pair<Point, PointL, double, PointL>();


        #endregion Field

        #region Constructor

        public GerberPointCalculator(IGerberDataCore parent)
        {
            _core = parent;
        }

        #endregion Constructor

        #region Property

        private IGerberDrawingDocument ActiveDocument => _core.ActiveIDocument as IGerberDrawingDocument;

        private GerberEnvironment LibConfig => _core.Environment;

        private GerberDataManager DataManager => _core.DataManager;

        private GerberTempDataManager TempDataManager => _core.TempDataManager;

        #endregion Property

        #region Method

        #region Interface

        public PointL GetOldPoint()
        {
            var current = new Pair<Point, PointL, double, PointL>
            {
                Type1 = LibConfig.OldMousePoint,
                Type2 = LibConfig.OldOffset,
                Type3 = LibConfig.OldScale
            };

            // Recomputes only when some part of the key differs. Scale is compared as an exact
            // double, so even a tiny change triggers a recompute. Otherwise the stored point is
            // returned unchanged, including one set by SetOldPoint.
            if (_oldPoint.Type1 != current.Type1 || _oldPoint.Type2 != current.Type2 || _oldPoint.Type3 != current.Type3)
            {
                _oldPoint.Type1 = current.Type1;
                _oldPoint.Type2 = current.Type2;
                _oldPoint.Type3 = current.Type3;
                _oldPoint.Type4 = GetPoint(current.Type1, current.Type2, current.Type3);
            }
            return _oldPoint.Type4;
        }

        #endregion Interface

        #region Internal

        private PointL GetPoint(Point mousePoint, PointL offset, double scale)
        {
            return _get_point_of_unconsidered_snap_object(mousePoint, offset, scale);
        }

        private bool IsSnap(long logicX, long logicY, PointL point)
        {
            long snapStep = DataManager.Environment.SnapStep;

            // Both axes must differ by strictly less than SnapStep. With SnapStep 10, differences
            // of 9 and 9 snap, but a difference of 10 on either axis does not.
            if (logicX.Difference(point.X) < snapStep
                && logicY.Difference(point.Y) < snapStep)
                return true;

            return false;
        }

        private bool IsSnapVerticalLine(long logicX, PointL point)
        {
            long snapStep = DataManager.Environment.SnapStep;

            // The same strict test, applied to a single axis.
            if (logicX.Difference(point.X) < snapStep)
                return true;

            return false;
        }

        private bool IsSnapHorizontalLine(long logicY, PointL point)
        {
            long snapStep = DataManager.Environment.SnapStep;

            if (logicY.Difference(point.Y) < snapStep)
                return true;

            return false;
        }
        #endregion Internal

        #endregion Method

        #region Interface

        public RectangleL GetScreenArea()
        {
            // Converts the pixel at x = DrawWidth, y = 0 using the old offset and scale, while the
            // rectangle's origin uses the current OffsetX and a negated OffsetY. For OffsetX 100,
            // OffsetY 50 and a converted corner of (600, 300), the result is (100, -50, 500, 350).
            var top = _get_point_of_unconsidered_snap_object(new Point((int)(ActiveDocument.DrawWidth),0), _core.Environment.OldOffset, _core.Environment.OldScale);
            return new RectangleL(_core.Environment.OffsetX, -_core.Environment.OffsetY, top.X - _core.Environment.OffsetX, top.Y + _core.Environment.OffsetY);
        }

        private PointL _get_point_of_unconsidered_snap_object(Point mouse_point, PointL offset, double scale)
        {
            // Snapping is on for any nonzero SnapMode, with the environment's SnapStep as the
            // grid.
            CoordinatesConverter.Instance.ScreenToPoint(
                mouse_point, offset, ActiveDocument.DrawHeight, scale,
                LibConfig.SnapMode != 0, LibConfig.SnapStep, null, out var logicX, out var logicY
                );

            return new PointL(logicX, logicY);
        }

        public PointL GetScreenPoint(Point mousePoint)
        {
            return GetPoint(mousePoint, new PointL(LibConfig.OffsetX, LibConfig.OffsetY), LibConfig.Scale);
        }

        public PointL GetLogicPoint(Point mousePoint)
        {
            // Uses the current offset and scale, like GetScreenPoint, whereas a recompute inside
            // GetOldPoint uses the old ones.
            return GetPoint(mousePoint, new PointL(LibConfig.OffsetX, LibConfig.OffsetY), LibConfig.Scale);
        }

        public HashSet<PointL> GetNearLogicPointList(Point mousePoint)
        {
            // This overload is given no snap mode or step, and its result goes on to the
            // grid-corner search.
            CoordinatesConverter.Instance.ScreenToPoint(mousePoint, new PointL(LibConfig.OffsetX, LibConfig.OffsetY),
                 ActiveDocument.DrawHeight, LibConfig.Scale, out long x, out long y);
            

            return GetNearLogicPointList(new PointL(x, y));
        }

        public HashSet<PointL> GetNearLogicPointList(PointL mousePoint)
        {
            long x = mousePoint.X, y = mousePoint.Y;
            // Right and top come from SnapPointCeiling, and left and bottom from SlashPoint, both
            // with SnapStep. Together they give four corner combinations.
            long right = CoordinatesConverter.Instance.SnapPointCeiling(x, LibConfig.SnapStep);
            long top = CoordinatesConverter.Instance.SnapPointCeiling(y, LibConfig.SnapStep);
            long left = CoordinatesConverter.Instance.SlashPoint(x, LibConfig.SnapStep);
            long bottom = CoordinatesConverter.Instance.SlashPoint(y, LibConfig.SnapStep);

            // Keyed by distance, so corners at the same distance overwrite each other and only the
            // last one written survives. If all four are equidistant, only the top-left corner
            // remains.
            var distList = new Dictionary<long, PointL>();
            distList[GetDistance.PointToPoint(x, y, right, top)] = new PointL(right, top); /* 右上 */
            distList[GetDistance.PointToPoint(x, y, right, bottom)] = new PointL(right, bottom); /* 右下 */
            distList[GetDistance.PointToPoint(x, y, left, bottom)] = new PointL(left, bottom); /* 左下 */
            distList[GetDistance.PointToPoint(x, y, left, top)] = new PointL(left, top); /* 左上 */

            // Sorting ascending puts the nearest corner into the set first, and the set drops
            // corners that coincide.
            var keys = distList.Keys.ToList();
            keys.Sort();

            var list = new HashSet<PointL>();
            foreach (long key in keys)
                list.Add(distList[key]);

            return list;
        }

        public PointL GetDxy(Point mousePoint)
        {
            // The old point uses the old offset and scale, the current point uses the present
            // ones. Old (100, 200) and current (130, 180) give (30, -20).
            var old = GetOldPoint();
            var current = GetLogicPoint(mousePoint);

            return new PointL(current.X - old.X, current.Y - old.Y);
        }

        public void SetOldPoint(Point mousePoint, PointL offset, double scale, PointL logicPoint)
        {
            _oldPoint = new Pair<Point, PointL, double, PointL>
            {
                Type1 = mousePoint,
                Type2 = offset,
                Type3 = scale,
                Type4 = logicPoint
            };
        }

        public void SetOldPoint(PointL logicPoint)
        {
            // Overwrites only the logical point and keeps the key. The new point stays in effect
            // until the environment's old mouse point, offset or scale changes.
            _oldPoint.Type4 = logicPoint;
        }

        #endregion Interface
    }
}
