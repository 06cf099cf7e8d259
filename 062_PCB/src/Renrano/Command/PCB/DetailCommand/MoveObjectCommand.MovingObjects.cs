/*
 * Runs an interactive move of the selected PCB objects in three stages that must be called in
 * order. MoveSelectedObjects prepares the selection at move start: it drops locked,
 * parent-handled, rat-line and error-mark objects, hands selected pads and areas over to their
 * parent footprints, and optionally pulls in routes attached to footprint pins. MoveMovingObjects
 * is then called for each cursor position to shift the temporary copies and redraw them.
 * PasteMovingObjects commits the move and restores handles. The stages share state through
 * window.Environment (MoveStartPoint, MoveOldPoint, MoveRouteInterpolationInfoGroup,
 * MoveRelatedIds) and window.TempDataManager (selection, handles and temporary objects).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Data.PCB;
using Renrano.Data.PCB.InterpolationWire;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class MoveObjectCommand
    {
        /// <summary>
        /// 選択オブジェクト移動開始処理
        /// </summary>
        /// <param name="window">DataCoreを受け取る</param>
        public void MoveSelectedObjects(IPCBDataCore window, DetailCommandModeManager mgr, bool isApproachOrigin,
            bool interpolation = true)
        {
            SetInterpolateModeOFF();

            // 移動開始エリアのチェック解除フラグをオフ
            window.Environment.IsUnCheck_StartArea2MoveObject = false;

            #region 移動操作対象外オブジェクトの洗い出し
            // 移動操作の非対象オブジェクトを特定
            var filter = (PCBSelectFilterConfig)AbstractConfig.PCBSelectFilterConfig;
            // The execute type is looked up by the string name of the current command type. It is
            // used further down as the selection-filter key for the second exclusion pass.
            var procs = PCBDetailCmdExecuteType.Dictionary[window.CommandManager.CurrentType.ToString()];
            // Collects the IDs to keep out of the move. The same ID can be added more than once,
            // for example a selected pad with a parent matched here and again in the pad/area
            // loop, and each later pass simply handles every occurrence.
            var volatileIds = new List<int>();

            // 選択対象から非対象オブジェクトを調査
            foreach (var obj in window.TempDataManager.SelectedObjects.Objects)
            {
                // The tests run in this order and are exclusive, so this loop adds each object at
                // most once. An object counts as parent-handled when the parent has a whole-object
                // handle type or a non-null per-vertex HandleTypes array.
                if (obj.SharedIsLocked)
                {
                    // ロックされたオブジェクトは対象外なので、移動されてしまわないように
                    volatileIds.Add(obj.ID);
                }
                else if (obj.ParentData is not null && (!(obj.ParentData.HandleType == ItemHandleType.NONE) || !(obj.ParentData.HandleTypes is null)))
                {
                    // 親がハンドルされているオブジェクトは対象外
                    volatileIds.Add(obj.ID);
                }
                else if (obj.ItemType.EqualsAny(PCBItemType.Rat, PCBItemType.ErrorMark))
                {
                    // 選択フィルター設定によらず移動処理が通ってしまう以下のオブジェクトを移動対象から除外
                    // ラットライン
                    // エラーマーク
                    volatileIds.Add(obj.ID);
                }
            }

            // ハンドルされた(移動対象の)パッドスタックIDs + エリアIDsを取得
            var volatileObjIds = window.TempDataManager.SelectedObjects.PadStackIDs.ToList();
            // In footprint edit mode only pad stacks are collected here; restricted, design-rule
            // and assembly areas are left out.
            if (!window.Environment.IsEditableFootPrintMode)
            {
                volatileObjIds.AddRange(window.TempDataManager.SelectedObjects.AllTypeRestrictedAreaIDs.Concat(window.TempDataManager.SelectedObjects.DesignRuleAreaIDs).Concat(window.TempDataManager.SelectedObjects.AssemblyAreaIDs)); // エリア(アセンブリエリア含む)
            }

            // パッドかエリアのいずれかが選択されているなら
            if (volatileObjIds.Count > 0)
            {
                // 親フットプリントのIDを取得しておく
                var hashSet = new HashSet<int>();
                // Every pad or area that has a parent is itself excluded, so it moves through its
                // parent rather than on its own. A pad or area without a parent stays in the move.
                foreach (var id in volatileObjIds)
                {
                    // The indexer is used directly because each ID here comes from the same
                    // selection.
                    var parent = window.TempDataManager.SelectedObjects[id].ParentData;
                    if (parent is not null)
                    {
                        volatileIds.Add(id);
                        // The parent is recorded only if the selection filter allows it under the
                        // current command. When the filter rejects it, the child is still
                        // excluded, so neither of them moves.
                        if (filter.CanSelect(window, window.CommandManager.CurrentType, parent))
                        {
                            hashSet.Add(parent.ID);
                        }
                    }
                }
                // ユーザが選択していない親フットプリントをハンドルに登録
                foreach (var footprintid in hashSet)
                {
                    // The hash set already removes duplicate parents, so a footprint with three
                    // selected pads gets one handle. Footprints the user selected directly already
                    // have a handle and are skipped.
                    if (!window.TempDataManager.SelectedObjects.SymbolIDs.Contains(footprintid))
                    {
                        // The footprint is fetched from the data manager rather than from the
                        // selection, and a missing entry is skipped.
                        var obj = window.DataManager.Objects[footprintid];
                        if (obj is not null)
                        {
                            window.TempDataManager.AddHandle(obj, ItemHandleType.SELECT);
                        }
                    }
                }
            }

            // 祖先オブジェクトが選択されているサーマル線を非対象オブジェクトに含める
            foreach (var ThermalLineId in window.TempDataManager.SelectedObjects.ThermalLineIDs.ToArray())
            {
                // The thermal line is excluded as soon as any ancestor, not only its direct
                // parent, is among the selected keys. The walk stops at the first match or when
                // ParentData becomes null.
                var line = window.DataManager.Objects[ThermalLineId];
                if (line is not null)
                {
                    for (var ancestor = line.ParentData; !(ancestor is null); ancestor = ancestor.ParentData)
                    {
                        if (window.TempDataManager.SelectedObjects.Keys.Contains(ancestor.ID))
                        {
                            volatileIds.Add(ThermalLineId);
                            break;
                        }
                    }
                }
            }
            #endregion

            // Holds the last excluded pad stack found in the loop; if several are excluded, only
            // the last one is kept here. Its handle is cleared only at the very end of the method.
            AbstractData volatilePadStack = null;
            foreach (var id in volatileIds)
            {
                if (window.DataManager.Objects.AllObjectsContainsKey(id))
                {
                    var obj = window.DataManager.Objects[id];
                    if (obj.ItemType == PCBItemType.PadStack)
                    {
                        // The handle is saved before Remove and written back afterwards, so the
                        // excluded pad stack keeps its handle while PrepareMoveSelection and the
                        // interpolation set-up run below.
                        var handleType = obj.HandleType; // 非対象オブジェクトのハンドルの内容を記憶
                        window.TempDataManager.SelectedObjects.Remove(id);
                        obj.HandleType = handleType;     // 記憶したハンドル内容を復元
                        volatilePadStack = obj;
                        continue;
                    }
                }
                // 非対象オブジェクトを移動対象から除外
                window.TempDataManager.SelectedObjects.Remove(id);
            }

            // すべてプロセスの移動前処理で属性を変更していたが、ハンドルは移動開始操作のタイミングで操作した方がいい
            foreach (var obj in window.TempDataManager.SelectedObjects.Objects)
            {
                // Routes, arc routes and via stacks that are still selected get a whole-object
                // SELECT handle at move start, before the move helper prepares the selection.
                if (obj is Renrano.Data.PCB.Route || obj is ArcRoute || obj is ViaStack)
                {
                    obj.HandleType = ItemHandleType.SELECT;
                }
            }

            // Pin-attached routes are added before PrepareMoveSelection, so they are part of the
            // prepared move and of the temporary rat update.
            if (IsKeepConnectionModeToDevON(window))
            {
                SelectRouteSegsWithDevicePin(window);
            }

            // 位置移動の直線補間処理
            if (MoveObjectHelper.GetInstance().PrepareMoveSelection(window, isApproachOrigin, false, mgr))
            {
                // 補間処理は以下の関数を使用する
                UpdateRatsCommand.Instance.ReadyUpdateRatsForMove(window);
                // When preparation succeeds, the rats are readied and updated, and interpolation
                // is run once at the stored old point. This sets the initial interpolated state
                // before any cursor movement.
                UpdateRatsCommand.Instance.UpdateTempRats(window);
                InterpolationMoveRouteCommand.Instance.Execute(window, window.GetOldPoint());
            }

            // 現在のコマンドで選択できないオブジェクトを非対象オブジェクトに含める
            foreach (var id in window.TempDataManager.SelectedIDs)
            {
                // Second exclusion pass: any temporary ID that the selection filter rejects for
                // the current command type is added to the exclusion list. Unlike the first pass,
                // these objects stay in the selection; below they only lose their handles.
                var route = window.DataManager.Objects[id];
                if (!(route is null) && !filter.CanSelect(window, procs, route)) volatileIds.Add(id);
            }

            // 移動対象に関連する寸法線を登録
            if (window.DataManager.Objects.DimensionShapeIDs.Any())
            {
                // A dimension shape is registered as move-related when either of its two target
                // IDs is among the temporary objects, so a dimension attached at one end
                // qualifies.
                foreach (var id in window.DataManager.Objects.DimensionShapeIDs)
                {
                    var shape = window.DataManager.Objects[id];
                    if (shape is not null)
                    {
                        if (window.TempDataManager.Objects.AllObjectsContainsKey(shape.SharedTargetID)
                            || window.TempDataManager.Objects.AllObjectsContainsKey(shape.SharedTargetID2))
                        {
                            window.Environment.MoveRelatedIds.Add(id);
                        }
                    }
                }
            }

            // Handles are cleared only after preparation and interpolation have run. Objects
            // excluded in either pass therefore end the method with a NONE handle in the data
            // manager.
            foreach (var id in volatileIds)
            {
                if (window.DataManager.Objects.AllObjectsContainsKey(id))
                {
                    window.DataManager.Objects[id].HandleType = ItemHandleType.NONE;
                }
            }

            if (volatilePadStack is not null)
            {
                // The remembered pad stack is also cleared through the reference held since the
                // first loop, not through an ID lookup.
                volatilePadStack.HandleType = ItemHandleType.NONE;
            }
        }


        #region PasteMovingObjects

        /// <summary>
        /// 移動オブジェクト貼り付け
        /// </summary>
        /// <param name="window">DataCoreを受け取る</param>
        public void PasteMovingObjects(IPCBDataCore window, PCBDetailCmdExecuteType afterMode, DetailCommandModeManager mgr)
        {
            #region 移動対象オブジェクトなし
            // With no temporary objects there is nothing to commit. The method returns before
            // Initialize, so the command state is left as it was.
            if (!window.TempDataManager.Objects.Keys.Any())
                return;
            #endregion
            /*------------------------------------------------------------------------
             初期化処理
            ------------------------------------------------------------------------*/
            Instance.Initialize();
            // The command is reset and marked as being in the after-paste state, and the
            // handled-object mover is reset, before either paste path runs.
            Instance.SetAfterPasteOperationON();
            MoveHandledObjectsCommand.Instance.Initialize();

            /*-------------------------------------------------------------
             【特殊貼付】折線に沿ってコンポーネントを配置処理
            -------------------------------------------------------------*/
            if (IsSegmentMoveAllowed(window.CommandManager.CurrentType))
            {
                // Pasting along a segment ends the method only when it succeeds; on failure the
                // normal paste below runs.
                if (PasteMovingObjectsBySegment(window, afterMode, mgr))//成功した場合、処理を終了
                {
                    return;
                }
            }

            /*-------------------------------------------------------------
             通常のモードの場合：
            -------------------------------------------------------------*/
            using var section = window.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged();
            /*-------------------------------------------------------------
             1.オブジェクトを移動できるかどうかの事前確認
            -------------------------------------------------------------*/
            var activeIdDictionary = new Dictionary<int, ItemHandleType>();
            // Maps the ID of a void (plane) object to the indexes of its handled vertices.
            var LocatedVertexIdDictionary = new Dictionary<int, List<int>>();
            // Both dictionaries are filled only when an interpolation group exists. Otherwise they
            // stay empty, the vertex check below does nothing, and in step 5 every re-handled
            // object gets the default handle.
            var useInterpolation = window.Environment.MoveRouteInterpolationInfoGroup is not null;
            if (useInterpolation) active();

            // Local function, callable before its declaration. For each temporary object still in
            // the data manager it records either the whole-object handle type or, for an
            // AbstractVoid with per-vertex handles, the handled indexes. For example, HandleTypes
            // [SELECT, NONE, SELECT] records [0, 2].
            void active()
            {
                foreach (var tempObj in window.TempDataManager.Objects.Objects)
                {
                    if (window.DataManager.Objects.AllObjectsContainsKey(tempObj.ID))
                    {
                        var instanceObj = window.DataManager.Objects[tempObj.ID];
                        if (instanceObj.HandleType != ItemHandleType.NONE)//トップレベルでハンドルされている(全部選択されている)
                        {
                            activeIdDictionary[tempObj.ID] = instanceObj.HandleType;
                        }
                        else if (instanceObj is AbstractVoid && instanceObj.HandleTypes is not null)//ベタプレーン
                        {
                            LocatedVertexIdDictionary[tempObj.ID] = new List<int>();
                            for (int i = 0; i < instanceObj.HandleTypes.Count(); i++)
                            {
                                if (instanceObj.HandleTypes[i] != ItemHandleType.NONE)
                                {
                                    LocatedVertexIdDictionary[tempObj.ID].Add(i);
                                }
                            }
                        }
                    }
                }
                return;
            }

            /*-------------------------------------------------------------
             1-2.ハンドルされた頂点数と頂点数を比較し、
             ベタプレーンを置けない場合は処理を中断する
            -------------------------------------------------------------*/
            foreach (var tempObj in window.TempDataManager.Objects.Objects)
            {
                // Only objects that have vertices and an entry in the vertex dictionary are
                // checked. Objects recorded with a whole-object handle are not in that dictionary
                // and are skipped.
                if (!(tempObj.SharedPathVertexes is null) && tempObj.SharedPathVertexes.Count > 0 && LocatedVertexIdDictionary.ContainsKey(tempObj.ID))
                {
                    // Fewer handled vertices than vertices means the plane is being reshaped, for
                    // example 2 of 4 vertices moved. If IsHitAllVertexes reports clashes, they are
                    // shown as navigation objects and the paste is abandoned without committing.
                    if (LocatedVertexIdDictionary[tempObj.ID].Count < tempObj.SharedPathVertexes.Count)
                    {
                        var clashes = PathVertexLogic.IsHitAllVertexes(tempObj.SharedPathVertexes.ToList(), false);

                        if (clashes.Count > 0)
                        {

                            // 記入用の配列を用意
                            window.TempDataManager.NavigationObjects.Clear();
                            window.TempDataManager.NavigationObjects.AddRange(clashes);
                            // Returning here leaves the objects in their temporary moved state, so
                            // the user can keep moving them.
                            return;
                        }
                    }
                    else if (LocatedVertexIdDictionary[tempObj.ID].Count == 1 &&
                        tempObj.SharedPathVertexes.First().SharedRadius == 0
                        )
                    {
                        // This branch is reached only when the handled count is not below the
                        // vertex count. A count of 1 therefore means the path has exactly one
                        // vertex, and with a zero radius the paste is abandoned.
                        return;
                    }
                }
            }


            /*-------------------------------------------------------------
             2.移動したオブジェクトを一時ファイルから削除する準備
            -------------------------------------------------------------*/
            // 移動準備されたオブジェクトが配線とビアのみで構成されるかどうかを判定
            bool isPhysicalObjects = true;
            // The loop stops at the first ID that is not a route, arc route, poly route or via
            // stack. The temporary set is known to be non-empty at this point.
            foreach (var id in window.TempDataManager.Objects.Keys)
            {
                if (!window.TempDataManager.Objects.RouteIDs.Concat(window.TempDataManager.Objects.ArcRouteIDs).Concat(window.TempDataManager.Objects.PolyRouteIDs).Contains(id) &&
                    !window.TempDataManager.Objects.ViaStackIDs.Contains(id))
                {
                    isPhysicalObjects = false;
                    break;
                }
            }
            // When only routes and vias are being moved, nothing is re-handled after the commit.
            // Otherwise the temporary IDs are captured now, before the commit runs.
            var removeObjectIds = isPhysicalObjects ? new List<int>() : window.TempDataManager.Objects.Keys.ToList();


            /*-------------------------------------------------------------
             3移動対象オブジェクトの移動を確定
            -------------------------------------------------------------*/
            using (window.CreateSection_SheetMultiEntryCommand()) //グループ化処理
            {
                // The commit runs inside a section that groups its sheet entries into one command.
                FixTempMoveObjectsCommand.Instance.Execute(window);
            }

            /*-------------------------------------------------------------
             4.移動後の処理
            -------------------------------------------------------------*/
            mgr?.SetCommandMode(afterMode);

            window.ActiveDocument.ClearCursor();

            // The start point is reset to a default PointL so the next move starts from a fresh
            // anchor.
            window.Environment.MoveStartPoint = new PointL();//移動開始地点をリセット

            /*-------------------------------------------------------------
             5.エンジンの状態を移動前に戻す
            -------------------------------------------------------------*/

            // 操作対象になかったオブジェクトに関してハンドル位置を再設定
            foreach (var id in removeObjectIds)
            {
                // Only IDs that still resolve in the data manager after the commit get a handle
                // back.
                if (window.DataManager.Objects.AllObjectsContainsKey(id))
                {
                    var obj = window.DataManager.Objects[id];
                    // Objects recorded with a whole-object handle get that same handle type back.
                    // All other objects, including partially handled planes, get AddHandle's
                    // default.
                    if (activeIdDictionary.ContainsKey(id))
                    {
                        if (activeIdDictionary[obj.ID] != ItemHandleType.NONE)
                            window.TempDataManager.AddHandle(obj, activeIdDictionary[obj.ID]);
                    }
                    else
                    {
                        window.TempDataManager.AddHandle(obj);
                    }
                }
            }

            // The selection-changed notification is raised once, after all handles have been
            // rebuilt.
            window.TempDataManager.SelectedObjects.OnSelectionChanged();
        }
        #endregion

        #region MoveMovingObjects
        /// <summary>
        /// 移動中オブジェクト移動
        /// </summary>
        /// <param name="window">DataCoreを受け取る</param>
        /// <param name="x">画面上のx座標</param>
        /// <param name="y">画面上のy座標</param>
        /// <param name="isforce">強制的にアップデートする場合:true</param>
        public PointL MoveMovingObjects(IPCBDataCore window, int x, int y, bool onlineDRC, bool isforce = false)
        {
            // テーパーオブジェクトをクリア
            window.TempDataManager.TaperObjects.Clear();
            // Screen coordinates are converted to logic coordinates. The copy keeps the raw point
            // from before any Shift snapping and is passed to the handled-object mover alongside
            // the snapped point.
            PointL logicNowPoint = window.GetLogicPoint_withCached(new Point(x, y));
            var logicNowPointCopy = logicNowPoint;

            // The logic point stored by SetOldPoint at the end of the previous full pass.
            var oldPoint = window.GetOldPoint();

            bool isMoved = false;

            // This offset is measured from the move start, not from the previous call, so vias,
            // junctions and route segments are placed by their total offset. For example, start
            // (100,50) and cursor (130,40) give (30,-10).
            var startPointDiff = new PointL(
                logicNowPoint.X - window.Environment.MoveStartPoint.X,
                logicNowPoint.Y - window.Environment.MoveStartPoint.Y
            );

            // Both branches may run in the same call. If either runs, the method redraws and
            // returns early, skipping Shift snapping and SetOldPoint.
            if (IsMovingViasOrJunctions())
            {
                ExecuteMovingViaOrJunctionDxy(window, startPointDiff.X, startPointDiff.Y);
                updateTempDataMgr(window);
                isMoved = true;
            }

            if (IsMovingRouteSeg())
            {
                ExecuteMovingRouteSegDxy(window, startPointDiff.X, startPointDiff.Y);
                updateTempDataMgr(window);
                isMoved = true;
            }

            if (isMoved)
            {
                window.ActiveDocument.BeforeDrawTemporary();
                UpdateRatsCommand.Instance.UpdateTempRats(window);
                window.ActiveDocument.DrawTempObjects(window.Environment, window.DataManager, window.TempDataManager);
                window.ActiveDocument.AfterDrawTemporary();
                window.ActiveDocument.SetDevice();
                return logicNowPoint;
            }

            /*-------------------------------------
            * 【一定角度で移動】
            * 基本移動方向の調査
            -------------------------------------*/
            if (KeyState.Instance.IsShiftKeyDown)
            {
                // Angles use units where 30000000000 is 30 degrees, as the branch comments below
                // state.
                var radian = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(window.Environment.MoveStartPoint.X, window.Environment.MoveStartPoint.Y, logicNowPoint.X, logicNowPoint.Y);

                // Angles in the 90 to 270 band are mirrored, and those at 180 or above are
                // mirrored vertically, before the band tests below. Those tests split the angle
                // only at 30 and 60, and everything at or above 60 is treated as vertical.
                if (90000000000 <= radian && radian <= 270000000000)
                {
                    radian = VectorHelper.Instance.MirrorToVector(radian);
                }

                if (radian >= 180000000000)
                {
                    radian = VectorHelper.Instance.MirrorToVectorVertical(radian);
                }
                /*------------
                 * 30度未満 水平方向
                 * とき
                 * 垂直方向の値 を調整します。
                 ------------*/
                if (radian < 30000000000)
                {
                    // Horizontal band: Y is pinned to the start point, so only X follows the
                    // cursor.
                    logicNowPoint = new PointL(logicNowPoint.X, window.Environment.MoveStartPoint.Y);
                }
                /*------------
                * 30~60度 斜め方向
                * とき
                * 最も移動量が大きい斜め方向の直線上を進むように調整します。
                ------------*/
                else if (radian < 60000000000)
                {
                    // Diagonal band: both offsets take the larger magnitude with their own signs.
                    // For example, start (0,0) and cursor (50,-30) snap to (50,-50); a zero offset
                    // counts as positive.
                    var movedLog_X = logicNowPoint.X - window.Environment.MoveStartPoint.X;
                    var movedLog_Y = logicNowPoint.Y - window.Environment.MoveStartPoint.Y;
                    var movedLog_largest = System.Math.Abs(movedLog_X) > System.Math.Abs(movedLog_Y) ? System.Math.Abs(movedLog_X) : System.Math.Abs(movedLog_Y);

                    logicNowPoint = new PointL(
                        window.Environment.MoveStartPoint.X + (movedLog_largest * (movedLog_X >= 0 ? 1 : -1)),
                        window.Environment.MoveStartPoint.Y + (movedLog_largest * (movedLog_Y >= 0 ? 1 : -1)));
                }
                /*------------
                 * 60~90度 垂直方向
                 * とき
                 * 水平方向の値 を調整します。
                 ------------*/
                else
                {
                    // Vertical band: X is pinned to the start point.
                    logicNowPoint = new PointL(window.Environment.MoveStartPoint.X, logicNowPoint.Y);
                }
            }

            // The comparison uses the snapped point, so a Shift move that snaps to the same spot
            // also returns without redrawing, unless the redraw is forced.
            if (oldPoint.Equals(logicNowPoint.X, logicNowPoint.Y) && !isforce)
            {
                return logicNowPoint;//変化の差分がないので早期リターン
            }

            // Step from the previous logic point to the current one.
            var diff = new PointL(logicNowPoint.X - oldPoint.X, logicNowPoint.Y - oldPoint.Y);

            // If MoveOldPoint differs from oldPoint, the gap is added. The step then equals the
            // current point minus MoveOldPoint. For example, MoveOldPoint (10,0), oldPoint (12,0)
            // and now (20,0) give 8 + (-2) = 10 along X... correction: 8 + 2 = 10, which is 20
            // minus 10.
            if (window.Environment.MoveOldPoint != oldPoint)
            {
                diff.X += oldPoint.X - window.Environment.MoveOldPoint.X;
                diff.Y += oldPoint.Y - window.Environment.MoveOldPoint.Y;
            }

            // Stores the snapped point as the base for the next step.
            window.Environment.MoveOldPoint = logicNowPoint;

            window.ActiveDocument.BeforeDrawTemporary();

            if (!isMoved)//既に移動処理済みの場合、過剰な演算処理を避ける
            {
                // When interpolation groups exist, routes are interpolated toward the current
                // point and the handled-object mover is not used. Otherwise handled objects are
                // shifted by the step and the temporary rats are refreshed.
                if (window.Environment.MoveRouteInterpolationInfoGroup.Count >= 1)
                {
                    InterpolationMoveRouteCommand.Instance.Execute(window, logicNowPoint);
                }
                else
                {
                    MoveHandledObjectsCommand.Instance.Execute(window, logicNowPoint, logicNowPointCopy, diff);
                    UpdateRatsCommand.Instance.UpdateTempRats(window);
                }
            }

            window.ActiveDocument.DrawTempObjects(window.Environment, window.DataManager, window.TempDataManager);
            window.ActiveDocument.AfterDrawTemporary();

            // The TempObject property change is raised when the temporary objects include any
            // route, arc route, poly route, line or arc. Both branches raise the same
            // notification.
            if (window is not null)
                if (window.TempDataManager.Objects.AllRouteIDs.Count() > 0
                || window.TempDataManager.Objects.AllArcRouteIDs.Count() > 0
                || window.TempDataManager.Objects.AllPolyRouteIDs.Count() > 0
                || window.TempDataManager.Objects.AllLineIDs.Count() > 0
                )
            {
                window.Environment.Mode.OnPropertyChanged("TempObject");
            }
            else if (window.TempDataManager.Objects.AllArcIDs.Count() > 0)
            {
                window.Environment.Mode.OnPropertyChanged("TempObject");
            }

            // Records the screen point, view offset, scale and snapped logic point. This is the
            // old point the next call reads.
            window.SetOldPoint(
                new Point(x, y),
                new PointL(window.Environment.OffsetX, window.Environment.OffsetY),
                window.Environment.Scale,
                logicNowPoint);

            return logicNowPoint;
        }

        #endregion

        #region KeepConnectionToDev
        /// <summary>
        /// デバイスへの接続を維持モードON
        /// </summary>
        /// <returns></returns>
        public bool IsKeepConnectionModeToDevON(IPCBDataCore window)
        {
            // Route-drag moves never keep device connections. Repeat moves and every other command
            // type follow the routing setting.
            var currentType = window.CommandManager.CurrentType;
            if (currentType == PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY)//リピート移動
            {
                return window.Environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
            }
            if (currentType == PCBDetailCmdExecuteType.MOVE_ROUTE)//配線引きずり移動
            {
                return false;
            }
            //それ以外
            return window.Environment.PCBRouteSetting.IsKeepRoutingConnectionWhenMovingObject;
        }
        /// <summary>
        /// 移動するオブジェクトに含まれる部品ピンに接続する配線を選択する
        /// </summary>
        public void SelectRouteSegsWithDevicePin(IPCBDataCore window)
        {
            // フットプリントのフィルター設定を確認
            if (!AbstractConfig.PCBSelectFilterConfig.IsFootprintFiltered(window.CommandManager.CurrentType))
            {
                return;
            }
            // Footprints whose pin routes are pulled into the move. Nothing happens unless the
            // footprint selection filter is active for the current command.
            var objs = new List<FootPrint>();
            //ユーザ選択中：選択されているパッドスタックの親フットプリントを集める
            foreach (var id in window.TempDataManager.SelectedObjects.Objects.Where(d => d.ItemType == PCBItemType.PadStack))
            {
                // Parents of selected pad stacks are added without a duplicate or lock check. A
                // footprint with two selected pads is listed twice, and its pins are processed
                // twice.
                if ((id as PadStack) is PadStack pad)
                {
                    if (pad.ParentData is not FootPrint foot) continue;
                    objs.Add(foot);
                }
            }
            //ユーザ選択中：選択されている親フットプリントを集める
            foreach (var id in window.TempDataManager.SelectedObjects.Objects.Where(d => d.ItemType == PCBItemType.FootPrint))
            {
                if ((id as FootPrint) is FootPrint foot)
                {
                    // Directly selected footprints that are locked are skipped.
                    if (foot.SharedIsLocked) continue;

                    var isFind = false;
                    // A linear search by reference stops a selected footprint from being added
                    // again when a selected pad already listed it.
                    for (var i = 0; i < objs.Count; i++)
                    {
                        if (objs[i] == foot)
                        {
                            isFind = true;
                            break;
                        }
                    }

                    if (!isFind)
                    {
                        objs.Add(foot);
                    }
                }
            }

            if (objs.Count < 1) return;

            for (var i = 0; i < objs.Count; i++)
            {
                // The footprint is re-fetched from the data manager by ID, and the routes of each
                // of its pins are selected.
                foreach (var pad in (window.DataManager.Objects[objs[i].ID] as FootPrint).GetPins())
                {
                    SelectRoutesAtPadStack(window, pad);
                }
            }

            objs.Clear();
        }

        /// <summary>
        /// For each route touching the pad centre, a poly route gets a handle on its closest
        /// segment. A plain route gets an end handle on the touching end if it is not selected, or
        /// a whole SELECT handle if it is. Each plain route is then cloned into the temporary
        /// objects once.
        /// </summary>
        private void SelectRoutesAtPadStack(IPCBDataCore window, PadStack pad)
        {
            if (pad is null) return;

            var lines = CollectConnectedRoutes(window, pad);
            foreach (var line in lines)
            {
                var logPoint = pad.CenterPoint();
                if (line.ItemType == PCBItemType.PolyRoute)
                {
                    var segIndex = (line as PolyRoute).GetClosestSegmentIndex(logPoint);
                    // An index of -1 means no segment was found, and that poly route is skipped.
                    if (segIndex == -1) continue;

                    window.TempDataManager.AddPolygonHandle(line, new int[] { segIndex }, false);
                    continue;
                }

                var isContained = window.TempDataManager.SelectedObjects.ContainsKey(line.ID);
                // The start point is tested first. A route whose two ends both sit on the pad
                // centre only ever gets the ROUTE_STA handle.
                if (logPoint.IsSame(line.GetStartPoint()))
                {
                    if (!isContained)
                    {
                        // The handle is reset to NONE before the endpoint handle is added, so only
                        // the touching end is marked.
                        line.HandleType = ItemHandleType.NONE;
                        window.TempDataManager.AddHandle(line, ItemHandleType.ROUTE_STA);
                    }
                    else
                    {
                        line.HandleType = ItemHandleType.SELECT;
                    }

                    if (window.TempDataManager.Objects.ContainsKey(line.ID)) continue;

                    // A clone, not the stored instance, is put into the temporary objects, and
                    // only when that ID is not already present.
                    window.TempDataManager.Objects.Add((AbstractData)line.Clone());
                }
                else if (logPoint.IsSame(line.GetEndPoint()))
                {
                    if (!isContained)
                    {
                        line.HandleType = ItemHandleType.NONE;
                        window.TempDataManager.AddHandle(line, ItemHandleType.ROUTE_END);
                    }
                    else
                    {
                        line.HandleType = ItemHandleType.SELECT;
                    }

                    if (window.TempDataManager.Objects.ContainsKey(line.ID)) continue;

                    window.TempDataManager.Objects.Add((AbstractData)line.Clone());
                }
            }

            lines.Clear();
            return;
        }

        /// <summary>
        /// Returns routes and poly routes in the pad's net that lie on a layer enabled for the pad,
        /// with an end on the pad centre and not already in the temporary objects. The two end
        /// tests are independent, so a route with both ends on the centre is returned twice.
        /// </summary>
        private List<AbstractData> CollectConnectedRoutes(IPCBDataCore p, PadStack x)
        {
            var mat = new List<AbstractData>();

            //パッドスタックがなければ何もしない
            if (x is null) return mat;
            // ネット名がない場合は配線を引き込まない
            if (x.NetName is null) return mat;

            var logPoint = x.CenterPoint();

            // A null net lookup falls back to an empty list, so an unknown net yields no routes.
            foreach (var seg in p.DataManager.Objects.NetObjects.At(x.NetName) ?? new List<AbstractData>())
            {
                if (!seg.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.PolyRoute)) continue;
                if (!x.IsEnableLayer(seg.SharedLayer)) continue;
                if (logPoint.IsSame(seg.GetStartPoint()) && !p.TempDataManager.Objects.ContainsKey(seg.ID))
                {
                    mat.Add(seg);
                }
                if (logPoint.IsSame(seg.GetEndPoint()) && !p.TempDataManager.Objects.ContainsKey(seg.ID))
                {
                    mat.Add(seg);
                }
            }

            return mat;
        }

        /// <summary>
        /// Works like the pad version, but for a via stack. When temporary stack-via routes exist,
        /// only those are scanned; otherwise the net's objects are used. Each segment is added at
        /// most once, and segments already in the temporary objects are not excluded.
        /// </summary>
        private List<AbstractData> CollectViaConnectedRoutes(IPCBDataCore p, ViaStack x)
        {
            var mat = new List<AbstractData>();

            //ビアスタックがなければ何もしない
            if (x is null) return mat;
            // ネット名がない場合は配線を引き込まない
            var netName = x.NetName;
            if (netName is null) return mat;

            var logPoint = x.CenterPoint();

            //一時スタックビア配線がある場合：一時配線からラインを洗い出す
            if (p.StackViaMap.TempStackViaRoute.Any())
            {
                foreach (var seg in p.StackViaMap.TempStackViaRoute)
                {
                    if (!seg.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.PolyRoute)) continue;
                    if (!x.IsEnableLayer(seg.SharedLayer)) continue;
                    if (logPoint.IsSame(seg.GetStartPoint()))
                    {
                        mat.Add(seg);
                    }
                    else if (logPoint.IsSame(seg.GetEndPoint()))
                    {
                        mat.Add(seg);
                    }
                }
            }
            //それ以外の場合：ネットのオブジェクトからラインを洗い出す
            else
            {
                foreach (var seg in p.DataManager.Objects.NetObjects.At(netName) ?? new List<AbstractData>())
                {
                    if (!seg.ItemType.EqualsAny(PCBItemType.Route, PCBItemType.PolyRoute)) continue;
                    if (!x.IsEnableLayer(seg.SharedLayer)) continue;
                    if (logPoint.IsSame(seg.GetStartPoint()))
                    {
                        mat.Add(seg);
                    }
                    else if (logPoint.IsSame(seg.GetEndPoint()))
                    {
                        mat.Add(seg);
                    }
                }
            }

            return mat;
        }
        #endregion
    }
}
