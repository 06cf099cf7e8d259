/*
 * Converts screen mouse positions into logic (document) coordinates for the active document. It
 * applies grid snap, and on top of that the custom snap held by DocConfig when there is one.
 * GetPoint is the shared path: it asks the coordinate converter for a grid-snapped point, then
 * hands both the snapped and the unsnapped results to the custom snap. The previous mouse position
 * is cached together with its offset and scale, so GetOldPoint recomputes only when those inputs
 * change. GetDxy subtracts that cached point from the current one. An override section can force
 * GetLogicPoint and GetNearLogicPointList to return a fixed point.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Renrano.UI.Manager
{
    public class PointCalculator
    {
        private IDataCore _core;
        private PointL _overridePoint;
        /// <summary>
        /// GetLogicPoint and GetNearLogicPointList check this State. It starts false, so no
        /// override is active until CreateSection_OverrideGetLogicPoint runs.
        /// </summary>
        private StateCondition<bool> _overrideCondition = new StateCondition<bool>(false, null);
        /// <summary>
        /// Cache of the last old-point inputs: Type1 is the mouse point, Type2 the offset, Type3
        /// the scale, and Type4 the logic point derived from them.
        /// </summary>
        private Pair<Point, PointL, double, PointL> _currentPoints = new Pair<Point, PointL, double, PointL>();

        public PointCalculator(IDataCore parent)
        {
            _core = parent;
        }

        private DocumentConfig DocConfig
        {
            get
            {
                return _core.DocConfig;
            }
        }

        private IDrawingDocument ActiveDocument
        {
            get
            {
                return _core.ActiveDocument;
            }
        }

        private SchematicEnvironment Environments
        {
            get
            {
                return _core.SchematicEnvironment;
            }
        }

        /// <summary>
        /// Returns the logic point of DocConfig's stored previous mouse position. It recomputes
        /// through GetPoint only when the stored mouse point, offset or scale differ from the
        /// cached ones. Otherwise it returns the cached Type4 unchanged, including a value put
        /// there by SetOldPoint.
        /// </summary>
        public PointL GetOldPoint()
        {
            //オブジェクトの変更に対応
            Pair<Point, PointL, double, PointL> newPoints = new Pair<Point, PointL, double, PointL>
            {
                Type1 = DocConfig.OldMousePoint,
                Type2 = DocConfig.OldOffset,
                Type3 = DocConfig.OldScale,
            };
            if (_currentPoints.Type1 != newPoints.Type1 || _currentPoints.Type2 != newPoints.Type2
                || _currentPoints.Type3 != newPoints.Type3)
            {
                _currentPoints.Type1 = newPoints.Type1;
                _currentPoints.Type2 = newPoints.Type2;
                _currentPoints.Type3 = newPoints.Type3;
                _currentPoints.Type4 = GetPoint(newPoints.Type1, newPoints.Type2, newPoints.Type3);
            }

            return _currentPoints.Type4;
        }

        /// <summary>
        /// Replaces the whole cache, so GetOldPoint keeps returning logicPoint until DocConfig's
        /// old mouse point, offset or scale stop matching these three values.
        /// </summary>
        public void SetOldPoint(Point mousePoint, PointL offset, double scale, PointL logicPoint)
        {
            //オブジェクトの変更に対応
            _currentPoints = new Pair<Point, PointL, double, PointL>
            {
                Type1 = mousePoint,
                Type2 = offset,
                Type3 = scale,
                Type4 = logicPoint,
            };
        }

        /// <summary>
        /// Overrides only the cached result; it stays in effect until a change in the cached inputs
        /// triggers a recompute.
        /// </summary>
        public void SetOldPoint(PointL logicPoint)
        {
            _currentPoints.Type4 = logicPoint;
        }

        public void ClearOldPoint()
        {
            // Zeroing the cached scale makes the next GetOldPoint see a mismatch and recompute,
            // unless DocConfig.OldScale is itself 0.
            _currentPoints.Type3 = 0;
        }

        private PointL _get_point_of_unconsidered_snap_object(Point mouse_point, PointL offset, double scale)
        {
            // Snap counts as disabled when Environments is null, because SnapEnabled then falls
            // back to false.
            SnapMode snapMode = DocConfig.GetSnapMode(Environments?.SnapEnabled ?? false);

            // Grid snap applies whenever the mode is not None. During a MOVE_OBJECT command the
            // move start point is passed to the converter; otherwise null is passed.
            Utility.Calc.CoordinatesConverter.Instance.ScreenToPoint(mouse_point, offset, ActiveDocument.DrawHeight, scale, snapMode != SnapMode.None, Environments.SnapStep, _core.CommandManager.CurrentType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT) ? (PointL?)DocConfig.MoveStartPoint : null, out long px, out long py);
            return new PointL(px, py);
        }

        /// <summary>
        /// マウス座標系からロジック座標系へ変換する
        /// </summary>
        /// <returns>ロジック座標系</returns>
        private PointL GetPoint(Point mousePoint, PointL offset, double scale)
        {
            var dbe = ActiveDocument;
            // Without an active document there is nothing to convert against, so the origin is
            // returned.
            if (dbe == null)
            {
                return new PointL(0, 0);
            }

            var dx = _get_point_of_unconsidered_snap_object(mousePoint, offset, scale);

            var cce = DocConfig.CustomSnap;
            // With no custom snap, the grid-snapped point is the result.
            if (cce == null)
            {
                return new PointL(dx.X, dx.Y);
            }

            // スナップを無効にして座標を求める
            long gx, gy;
            Utility.Calc.CoordinatesConverter.Instance.ScreenToPoint(
                mousePoint, offset, ActiveDocument.DrawHeight, scale, false, Environments.SnapStep,
                _core.CommandManager.CurrentType.EqualsAny(DetailCmdExecuteType.MOVE_OBJECT) ? (PointL?)DocConfig.MoveStartPoint : null, out gx, out gy);
            // Ten screen pixels, converted to document units, give the minimum hit-test distance
            // for the custom snap.
            const int size = 10;
            var snapStep = _core.ActiveDocument.GetDuSizeByScreenSize(new Size(size, size));

            // The screen's top-right corner (DrawWidth, 0) in logic coordinates, together with the
            // current offset, bounds the visible area passed as drawRange.
            var mpx = _get_point_of_unconsidered_snap_object(new Point(ActiveDocument.DrawWidth, 0), offset, scale);
            var drawRange = new RectangleL(
                DocConfig.OffsetX, -DocConfig.OffsetY,
                mpx.X - DocConfig.OffsetX, mpx.Y + DocConfig.OffsetY);

            // Both axes use the larger of the pixel-derived width and the grid step. For example,
            // if 10 pixels map to 25 units and SnapStep is 50, the range is (50, 50).
            var hitTestRange = new PointL(
                snapStep.Width > Environments.SnapStep ? snapStep.Width : Environments.SnapStep,
                snapStep.Width > Environments.SnapStep ? snapStep.Width : Environments.SnapStep);

            // The custom snap receives the grid-snapped point, the unsnapped point, the visible
            // range and the mouse point. It also gets DocConfig's stored previous mouse point,
            // offset and scale.
            return DocConfig.CustomSnap.GetSnapedPoint(
                hitTestRange,
                new PointL(),
                DocConfig.OldMousePoint,
                DocConfig.OldOffset,
                DocConfig.OldScale,
                ActiveDocument.DrawHeight,
                new PointL(dx.X, dx.Y),
                new PointL(gx, gy),
                drawRange,
                mousePoint);
        }

        /// <summary>
        /// Same conversion as GetLogicPoint with the current offset and scale, but it ignores any
        /// override section.
        /// </summary>
        public PointL GetScreenPoint(Point mousePoint)
        {
            return GetPoint(mousePoint, new PointL(DocConfig.OffsetX, DocConfig.OffsetY), DocConfig.Scale);
        }

        /// <summary>
        /// Stores the point that replaces conversion while the returned section keeps the
        /// condition's State true. The stored point itself is never cleared.
        /// </summary>
        public IDisposable CreateSection_OverrideGetLogicPoint(PointL point)
        {
            _overridePoint = point;
            return _overrideCondition.CreateSection_Change(true);
        }

        public PointL GetLogicPoint(Point mousePoint)
        {
            if (_overrideCondition.State)
            {
                return _overridePoint;
            }
            return GetPoint(mousePoint, new PointL(DocConfig.OffsetX, DocConfig.OffsetY), DocConfig.Scale);
        }

        public HashSet<PointL> GetNearLogicPointList(Point mousePoint)
        {
            if (_overrideCondition.State)
            {
                return new HashSet<PointL>() { _overridePoint };
            }
            long px, py;
            // This converter overload takes no snap arguments; its result feeds the logic-point
            // overload below.
            Utility.Calc.CoordinatesConverter.Instance.ScreenToPoint(mousePoint, new PointL(DocConfig.OffsetX, DocConfig.OffsetY), ActiveDocument.DrawHeight, DocConfig.Scale, out px, out py);
            return GetNearLogicPointList(new PointL(px, py));
        }

        /// <summary>
        /// Finds the four grid points around mousePoint from the ceiling and floor of each
        /// coordinate at SnapStep, ordered by their distance from the point.
        /// </summary>
        public HashSet<PointL> GetNearLogicPointList(PointL mousePoint)
        {
            if (_overrideCondition.State)
            {
                return new HashSet<PointL>() { _overridePoint };
            }

            long x = mousePoint.X;
            long y = mousePoint.Y;
            long ceilX = Utility.Calc.CoordinatesConverter.Instance.SnapPointCeiling(x, Environments.SnapStep);
            long ceilY = Utility.Calc.CoordinatesConverter.Instance.SnapPointCeiling(y, Environments.SnapStep);
            long floorX = Utility.Calc.CoordinatesConverter.Instance.SlashPoint(x, Environments.SnapStep);
            long floorY = Utility.Calc.CoordinatesConverter.Instance.SlashPoint(y, Environments.SnapStep);

            // The dictionary is keyed by distance, so corners at equal distance overwrite each
            // other and only the last one assigned remains. For example, x = 15, midway between
            // floorX 10 and ceilX 20, makes corners that share a y equally distant, so at most two
            // entries stay.
            var pointsByDistance = new Dictionary<long, PointL>()
            {
                [Utility.Calc.GetDistance.PointToPoint(x, y, ceilX, ceilY)] = new PointL(ceilX, ceilY),
                [Utility.Calc.GetDistance.PointToPoint(x, y, ceilX, floorY)] = new PointL(ceilX, floorY),
                [Utility.Calc.GetDistance.PointToPoint(x, y, floorX, floorY)] = new PointL(floorX, floorY),
                [Utility.Calc.GetDistance.PointToPoint(x, y, floorX, ceilY)] = new PointL(floorX, ceilY),
            };

            var distances = pointsByDistance.Keys.ToList();
            distances.Sort();
            // Points are added in ascending distance order. Equal points, such as when a ceiling
            // equals its floor, collapse into one entry.
            var result = new HashSet<PointL>();
            foreach (var distance in distances)
            {
                result.Add(pointsByDistance[distance]);
            }
            return result;
        }

        /// <summary>
        /// Movement since the previous point: an old point of (100, 50) and a current point of
        /// (130, 40) give (30, -10). An active override replaces the current point.
        /// </summary>
        public PointL GetDxy(Point mousePoint)
        {
            var oldPoint = GetOldPoint();
            var logicPoint = GetLogicPoint(mousePoint);
            return new PointL(logicPoint.X - oldPoint.X, logicPoint.Y - oldPoint.Y);
        }
    }
}
