/*
 * Converts mouse positions in screen pixels into logical board coordinates for the active
 * document, snapping them to the current grid. When a custom snap is configured and either has
 * object snapping on or the current command reports a special snap mode, it hands both the plain
 * and grid-snapped points to that snap for the final result. Every public lookup funnels into
 * GetPoint, which reads offset, scale, flip and move-start state through the parent. Three pieces
 * of state sit on top: a scoped override that makes the logic-point lookups return a fixed point,
 * a one-entry cache keyed by mouse point, offset and scale, and a cached previous point that
 * GetDxy subtracts from the current one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.PCB;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.CSharp;
using Renrano.Utility.Calc;
using SnapMode = Renrano.Data.PCB.PCBEnvironment.PCBSnapMode;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// Pointを管理するクラスの子クラス。
    /// Pointに関する処理を管理する
    /// </summary>
    public class PCBPointCalculator
    {
        #region インスタンス変数

        /// <summary>
        /// Source of the active document, environment, data manager and command manager; every
        /// lookup reads through it, so it must be non-null before any coordinate call.
        /// </summary>
        private IPCBDataCore _Parent;

        /// <summary>
        /// While its State is true, GetLogicPoint, the public GetLogicPoint_withCached and both
        /// GetNearLogicPointList overloads skip all calculation and answer with _SectionPoint.
        /// </summary>
        private StateCondition<bool> _CacheSection = new StateCondition<bool>(false);    // キャッシュが有効かどうかのステートフラグ
        private PointL _SectionPoint;  // _CacheSection.State が true であるとき、 GetLogicPoint() で返される予定の座標
        /// <summary>
        /// Key of the one-entry cache: the mouse point, offset and scale of the last computed call;
        /// repeating the same triple returns _GetPointCachedValue without recomputing any snap.
        /// </summary>
        private PairS<Point, PointL, double> _GetPointCache;   //GetPoint関数のキャッシュ
        /// <summary>
        /// Held as a class so that null marks an empty slot; before the first computation the key
        /// may equal a default triple, and the null check then forces a fresh calculation.
        /// </summary>
        private PointLClass _GetPointCachedValue;  //GetPoint関数の戻り値のキャッシュ

        #region pcb

        /// <summary>
        /// 前回のポインタの座標
        /// </summary>
        private Pair<Point, PointL, double, PointL> _GetOldPointCache = new Pair<Point, PointL, double, PointL>();
        /// <summary>
        /// Set by SetRecalcOldPointFlag to force GetOldPoint to recompute even when the old mouse
        /// point, offset and scale are unchanged; cleared right after that recomputation.
        /// </summary>
        private bool _OldCacheDirty = false;

        #endregion pcb
        #endregion インスタンス変数

        #region コンストラクタ・デストラクタ

        public PCBPointCalculator(IPCBDataCore parent)
        {
            _Parent = parent;
        }

        #endregion コンストラクタ・デストラクタ

        #region プロパティ

        #region アクセッサのショートカット

        private Interface.UI.Document.IPCBDrawingDocument ActiveDocument
        {
            get { return _Parent.ActiveDocument; }
        }

        private PCBEnvironment LibConfig
        {
            get { return _Parent.LibConfig; }
        }

        private PCBObjects DataManager
        {
            get { return _Parent.DataManager; }
        }

        #endregion アクセッサのショートカット

        #endregion プロパティ

        #region システムコマンド

        /// <summary>
        /// 前回のマウス座標・オフセット・スケールから算出した論理座標を返す。
        /// </summary>
        /// <returns></returns>
        public PointL GetOldPoint()
        {
            // Snapshot of the previous mouse point, offset and scale as currently recorded in the
            // environment, used both as the cache key and as the inputs to GetPoint.
            Pair<Point, PointL, double, PointL> current = new Pair<Point, PointL, double, PointL>()
            {
                Type1 = LibConfig.OldMousePoint,
                Type2 = LibConfig.OldOffset,
                Type3 = LibConfig.OldScale
            };

            // The cached result is reused only while all three inputs match and no recalculation
            // was requested; any difference refreshes the key and recomputes. Because a match
            // returns Type4 untouched, a value written by either SetOldPoint overload is what this
            // method returns until the environment's old values change or the dirty flag is set.
            if (_OldCacheDirty || _GetOldPointCache.Type1 != current.Type1 || _GetOldPointCache.Type2 != current.Type2 ||
                _GetOldPointCache.Type3 != current.Type3)
            {
                _GetOldPointCache.Type1 = current.Type1;
                _GetOldPointCache.Type2 = current.Type2;
                _GetOldPointCache.Type3 = current.Type3;
                _GetOldPointCache.Type4 = this.GetPoint(current.Type1, current.Type2, current.Type3);
                _OldCacheDirty = false;
            }

            return _GetOldPointCache.Type4;
        }

        /// <summary>
        /// オーバーロードされた PCBPointCalculator.GetPoint() のキャッシング機能付き
        /// この関数は1つのマウス操作においてのみキャッシュが有効になります。
        /// 設計上の理由から、マウス操作の終了時に明示的にキャッシュをクリアすることを想定しておりません。
        /// （気をつけて使用すれば、処理の途中でクリアすることも可能です。）
        /// </summary>
        /// <param name="mousePoint"></param>
        /// <param name="offset"></param>
        /// <param name="scale"></param>
        /// <returns></returns>
        private PointL GetLogicPoint_withCached(Point mousePoint, PointL offset, double scale)
        {
            var query = new PairS<Point, PointL, double>(mousePoint, offset, scale);

            if (query.Equals(_GetPointCache))
            {
                var nullablePoint = this._GetPointCachedValue;
                if (nullablePoint != null)
                {
                    return (PointL)nullablePoint;
                }
            }

            // The key is stored first, then the computed point is kept beside it as a PointLClass
            // and converted back to PointL for the caller.
            _GetPointCache = query;
            return (PointL)(this._GetPointCachedValue =
                (PointLClass)this.GetPoint(mousePoint, offset, scale));
        }

        /// <summary>
        /// スナップオブジェクトを考慮した論理座標を返す。
        /// </summary>
        /// <param name="mousePoint"></param>
        /// <returns></returns>
        private PointL GetPoint(Point mousePoint, PointL offset, double scale)
        {
            /*スナップオブジェクトを考慮しない座標を算出*/
            PointL ret = _get_point_of_unconsidered_snap_object(mousePoint, offset, scale);

            /* スナップオブジェクトモード */
            if (DataManager.Environments.CustomSnap != null)
            {
                // Object snapping runs when the custom snap has snapping to objects switched on or
                // when the current command type reports a special snap mode; otherwise the grid
                // result ret is returned unchanged at the end.
                if (DataManager.Environments.CustomSnap.IsSnapToObject ||
                    ActiveDocument.CommandManager.CurrentType.IsSpecialSnapMode())
                {
                    long x = ret.X, y = ret.Y;  // 保険
                    bool xFlip = LibConfig != null && LibConfig.GetFlipX();
                    bool yFlip = LibConfig != null && LibConfig.GetFlipY();
                    PointL? moveStartPoint = null;
                    // Only the three move command types pass the environment's recorded move-start
                    // point to the converter; all other commands pass null.
                    if (_Parent.CommandManager.CurrentType.EqualsAny(
                        PCBDetailCmdExecuteType.MOVE_OBJECT,
                        PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY,
                        PCBDetailCmdExecuteType.MOVE_ROUTE))
                    {
                        moveStartPoint = LibConfig.MoveStartPoint;
                    }
                    // Unlike ret, which was computed with the external snap mode and the
                    // object-snap config flag, this call passes false for both, producing a second
                    // grid-snapped point that the custom snap receives alongside ret.
                    PCBCoordinatesConverter.Instance.ScreenToPoint(
                        mousePoint,
                        offset,
                        ActiveDocument.DrawHeight,
                        scale,
                        false,
                        false,
                        LibConfig.GridSetting.CurrentSnapStep,
                        LibConfig.GridSetting.CurrentGridOffset,
                        moveStartPoint,
                        xFlip,
                        yFlip,
                        out long snapX,
                        out long snapY);

                    //マウスの矩形領域を計算
                    var aroundMouseSize = _Parent.ActiveDocument.GetDuSizeByScreenSize(new Size(10, 10));
                    // Logical coordinate of the screen pixel (DrawWidth, 0), the top-right corner,
                    // used as the far corner of the visible area.
                    var screenSize = _get_point_of_unconsidered_snap_object(
                        new Point(ActiveDocument.DrawWidth, 0),
                        offset, scale);
                    // Visible area in logical units: its left edge is OffsetX, its top is the
                    // negated OffsetY, and its width and height run from those edges to the
                    // top-right corner computed above.
                    var screenArea = new RectangleL(
                        _Parent.Environment.OffsetX,
                        -_Parent.Environment.OffsetY,
                        (screenSize.X - _Parent.Environment.OffsetX),
                        (screenSize.Y + _Parent.Environment.OffsetY));

                    // Each axis takes the larger of a 10-by-10 pixel box converted to drawing
                    // units and the current snap step; for example a box 50 units wide with a snap
                    // step of 100 in X gives X = 100, so the region is never smaller than one snap
                    // step.
                    var islandRegion = new PointL()
                    {
                        X = aroundMouseSize.Width > _Parent.Environment.GridSetting.CurrentSnapStep.X
                            ? aroundMouseSize.Width
                            : _Parent.Environment.GridSetting.CurrentSnapStep.X,
                        Y = aroundMouseSize.Height > _Parent.Environment.GridSetting.CurrentSnapStep.Y
                            ? aroundMouseSize.Height
                            : _Parent.Environment.GridSetting.CurrentSnapStep.Y
                    };
                    var gridOffset = _Parent.Environment.GridSetting.CurrentGridOffset;

                    // The custom snap decides the final point from the region, grid offset,
                    // previous mouse state, draw height, both candidate points, the visible area
                    // and the raw mouse point; its result replaces ret.
                    return DataManager.Environments.CustomSnap.GetSnapedPoint(
                        islandRegion,
                        gridOffset,
                        _Parent.Environment.OldMousePoint,
                        _Parent.Environment.OldOffset,
                        _Parent.Environment.OldScale,
                        ActiveDocument.DrawHeight,
                        new PointL(x, y),
                        new PointL(snapX, snapY),
                        screenArea,
                        mousePoint);
                }
            }

            /* スナップオブジェクトを考慮しない座標を返す */
            return ret;
        }
        #endregion システムコマンド

        #region メソッド

        #region 画面座標の取得

        /// <summary>
        /// 図面表示座標XおよびYの有効座標を現在のスケールを元に取得します。
        /// </summary>
        /// <returns></returns>
        public RectangleL GetScreenArea()
        {
            // The far corner is computed from the previous offset and scale, while the rectangle's
            // origin uses the current OffsetX and OffsetY, giving the same shape as the visible
            // area built in GetPoint.
            var screenSize = _get_point_of_unconsidered_snap_object(
                new Point(ActiveDocument.DrawWidth, 0),
                _Parent.Environment.OldOffset,
                _Parent.Environment.OldScale);
            return new RectangleL(
                   _Parent.Environment.OffsetX,
                   -_Parent.Environment.OffsetY,
                   (screenSize.X - _Parent.Environment.OffsetX),
                   (screenSize.Y + _Parent.Environment.OffsetY));
        }

        #endregion 画面座標の取得
        #region ポインタ関係

        #region 全アプリケーション共通

        #region 座標取得

        /// <summary>
        /// カレントグリッドにマウス座標をスナップした座標
        /// </summary>
        /// <returns></returns>
        private PointL _get_point_of_unconsidered_snap_object(Point mouse_point, PointL offset, double scale)
        {
            /* 左右、上下フリップの計算 */
            var flipX = LibConfig?.GetFlipX() ?? false;
            var flipY = LibConfig?.GetFlipY() ?? false;

            PointL? moveStartPoint = null;
            if (_Parent.CommandManager.CurrentType.EqualsAny(
                PCBDetailCmdExecuteType.MOVE_OBJECT,
                PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY,
                PCBDetailCmdExecuteType.MOVE_ROUTE))
            {
                moveStartPoint = LibConfig.MoveStartPoint;
            }

            // Grid snap of the raw mouse point, passing the external snap mode and the object-snap
            // setting from the serialized draw configuration; this is GetPoint's fallback result
            // and the base point offered to the custom snap.
            PCBCoordinatesConverter.Instance.ScreenToPoint(
                mouse_point,
                offset,
                ActiveDocument.DrawHeight,
                scale,
                LibConfig.SnapMode == SnapMode.External,
                Data.Serialize.Config.AbstractConfig.PCBDrawSettingConfig.IsSnapToObject,
                LibConfig.GridSetting.CurrentSnapStep,
                LibConfig.GridSetting.CurrentGridOffset,
                moveStartPoint,
                flipX,
                flipY,
                out long x,
                out long y);

            return new PointL(x, y);
        }

        #endregion 座標取得

        #region PCB

        /// <summary>
        /// マウス座標から表示座標を取得
        /// </summary>
        /// <param name="mousePoint"></param>
        /// <returns></returns>
        public PointL GetScreenPoint(Point mousePoint) =>
            GetPoint(mousePoint, new PointL(LibConfig.OffsetX, LibConfig.OffsetY), LibConfig.Scale);

        /// <summary>
        /// このメソッドの戻り値であるオーバーロードメソッドの戻り値を、 _CacheSection.State に IDisposable の Dispose() により
        /// false に戻されるまで一時的に固定します。
        /// [#caution!] 実行処理中に Dispose() を忘れないでください！
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public IDisposable CreateSection_OverrideGetLogicPoint(PointL point)
        {
            // The point is stored before the section opens so any lookup made while it is open
            // sees it; the caller must dispose the returned object to end the section, and until
            // State returns to false the logic-point lookups ignore the mouse.
            _SectionPoint = point;
            return _CacheSection.CreateSection_Change(true);
        }

        /// <summary>
        /// マウス座標から論理座標を取得
        /// </summary>
        /// <param name="mousePoint"></param>
        /// <returns></returns>
        public PointL GetLogicPoint(Point mousePoint)
        {
            // Same calculation as GetScreenPoint with the current offset and scale, except that an
            // open override section takes priority.
            if (_CacheSection.State)
                return _SectionPoint; // CreateSection_OverrideGetLogicPoint() で指定した座標
            return GetPoint(mousePoint, new PointL(LibConfig.OffsetX, LibConfig.OffsetY), LibConfig.Scale);
        }

        /// <summary>
        /// 論理でキャッシュされた PCBPointCalculator.GetLogicPoint
        /// </summary>
        /// <param name="mousePoint"></param>
        /// <returns></returns>
        public PointL GetLogicPoint_withCached(Point mousePoint)
        {
            if (_CacheSection.State)
                return _SectionPoint; // CreateSection_OverrideGetLogicPoint() で指定した座標
            // Goes through the one-entry cache, so repeated calls with the same pointer, offset
            // and scale skip the snap calculation.
            return this.GetLogicPoint_withCached(mousePoint, new PointL(LibConfig.OffsetX, LibConfig.OffsetY), LibConfig.Scale);
        }


        /// <summary>
        /// マウス座標の周囲の座標を取得
        /// </summary>
        /// <param name="mousePoint"></param>
        /// <returns></returns>
        public HashSet<PointL> GetNearLogicPointList(Point mousePoint)
        {
            // Checked here as well as in the PointL overload so that no screen conversion is done
            // while an override section is open.
            if (_CacheSection.State)
                return new HashSet<PointL>()
                {
                    _SectionPoint
                }; // CreateSection_OverrideGetLogicPoint() で指定した座標

            bool flipX = LibConfig != null && LibConfig.GetFlipX();
            bool flipY = LibConfig != null && LibConfig.GetFlipY();

            /* 画面座標 -> 論理座標に変換 */
            PCBCoordinatesConverter.Instance.ScreenToPoint(mousePoint,
                new PointL(LibConfig.OffsetX, LibConfig.OffsetY), ActiveDocument.DrawHeight,
                LibConfig.Scale,
                flipX,
                flipY,
                out long x, out long y);

            // This ScreenToPoint overload takes no snap step or grid offset; its result is handed
            // to the PointL overload to find the surrounding grid points.
            return GetNearLogicPointList(new PointL(x, y));
        }

        /// <summary>
        /// 論理座標の周囲の座標を取得
        /// </summary>
        /// <param name="logicPoint"></param>
        /// <returns></returns>
        public HashSet<PointL> GetNearLogicPointList(PointL logicPoint)
        {
            if (_CacheSection.State)
                return new HashSet<PointL>()
                {
                    _SectionPoint
                }; // CreateSection_OverrideGetLogicPoint() で指定した座標

            long mouseX = logicPoint.X, mouseY = logicPoint.Y;

            // SnapPointCeiling and SlashPoint give two candidate coordinates per axis from the
            // snap step and grid offset, combined below into four corner points.
            long increaseX =
                PCBCoordinatesConverter.Instance.SnapPointCeiling(mouseX,
                    LibConfig.GridSetting.CurrentSnapStep.X,
                    LibConfig.GridSetting.CurrentGridOffset.X);
            long increaseY =
                PCBCoordinatesConverter.Instance.SnapPointCeiling(mouseY,
                    LibConfig.GridSetting.CurrentSnapStep.Y,
                    LibConfig.GridSetting.CurrentGridOffset.Y);
            long decreaseX = PCBCoordinatesConverter.Instance.SlashPoint(mouseX,
                LibConfig.GridSetting.CurrentSnapStep.X,
                LibConfig.GridSetting.CurrentGridOffset.X);
            long decreaseY = PCBCoordinatesConverter.Instance.SlashPoint(mouseY,
                LibConfig.GridSetting.CurrentSnapStep.Y,
                LibConfig.GridSetting.CurrentGridOffset.Y);

            // Keys are distances from the point, so corners at equal distance collide and the
            // later initializer entry replaces the earlier one; for a point exactly in the middle
            // of a cell, fewer than four points come back.
            Dictionary<long, PointL> orderedPoint = new Dictionary<long, PointL>
            {
                [GetDistance.PointToPoint(mouseX, mouseY, increaseX, increaseY)] =
                    new PointL(increaseX, increaseY),
                [GetDistance.PointToPoint(mouseX, mouseY, increaseX, decreaseY)] =
                    new PointL(increaseX, decreaseY),
                [GetDistance.PointToPoint(mouseX, mouseY, decreaseX, decreaseY)] =
                    new PointL(decreaseX, decreaseY),
                [GetDistance.PointToPoint(mouseX, mouseY, decreaseX, increaseY)] =
                    new PointL(decreaseX, increaseY),
            };

            // Distances are sorted ascending and the points added in that order; the HashSet also
            // drops a point that appears twice when both candidates on an axis coincide.
            List<long> distances = orderedPoint.Keys.ToList();
            distances.Sort();

            var retVal = new HashSet<PointL>();
            foreach (var distance in distances)
            {
                retVal.Add(orderedPoint[distance]);
            }

            return retVal;
        }


        #endregion PCB
        #endregion 全アプリケーション共通
        #endregion ポインタ関係

        #region 座標管理の移動量の取得
        /// <summary>
        /// 現在座標と引数の相対量を返す
        /// </summary>
        /// <param name="mousePoint"></param>
        /// <returns></returns>
        public PointL GetDxy(Point mousePoint)
        {
            // Example: an old point of (100, 200) and a current point of (130, 180) give (30,
            // -20). The current point honours an open override section, while the old point does
            // not.
            var old = GetOldPoint();
            var current = GetLogicPoint(mousePoint);
            return new PointL(current.X - old.X, current.Y - old.Y);
        }
        #endregion 座標管理の移動量の取得

        #region 座標の記録
        /// <summary>
        /// PCBでのみ有効
        /// </summary>
        public void SetOldPoint(Point mousePoint, PointL offset, double scale, PointL logicPoint)
        {
            // Replaces the whole cache entry, so GetOldPoint keeps returning logicPoint as long as
            // the environment's old mouse point, offset and scale equal these values and no
            // recalculation is flagged.
            _GetOldPointCache = new Pair<Point, PointL, double, PointL>()
            {
                Type1 = mousePoint,
                Type2 = offset,
                Type3 = scale,
                Type4 = logicPoint
            };
        }

        /// <summary>
        /// PCBで有効
        /// </summary>
        public void SetOldPoint(PointL logicPoint)
        {
            // Overwrites only the result and keeps the stored key, so the next GetOldPoint returns
            // this point unless its inputs changed or the dirty flag is set.
            _GetOldPointCache.Type4 = logicPoint;
        }

        /// <summary>
        /// GetOldPoint() の戻り値を再計算する場合は、呼び出す
        /// </summary>
        public void SetRecalcOldPointFlag()
        {
            // Affects only the next GetOldPoint call, which clears the flag after recomputing.
            _OldCacheDirty = true;
        }
        #endregion 座標の記録


        #endregion メソッド
    }
}
