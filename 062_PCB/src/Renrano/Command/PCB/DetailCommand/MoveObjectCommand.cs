/*
 * Holds the state of an interactive move of PCB objects: the route segments and the via or
 * junction groups being dragged, the objects that move with them, and flags for interpolation and
 * the state right after a paste. MoveSelectedRouteObjects starts a move. It prepares the
 * selection, builds via or general move structures, pushes them into the temp data manager, and
 * then refreshes rats and runs the interpolation move command. During the drag, the two Dxy
 * methods shift the temp copies by an offset measured from the selected originals.
 * PasteMovingObjectsBySegment commits the move through FixTempMoveObjectsCommand and then
 * reapplies handles. Initialize discards all of this state.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using static Renrano.Utility.Math;
using Renrano.Data.PCB.InterpolationWire;
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using QCDrawing = System.Drawing;


using Renrano.Command.PCB.CommandMode;
using Renrano.Data.Serialize.Config;

using Renrano.Interface.Command;
using Renrano.Interface.UI.Document;

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class MoveObjectCommand
    {
        //移動中の配線オブジェクト
        private List<MoveObjectInfo> movingRouteSegs;
        //移動中のビアまたは挿入情報
        private List<MoveRouteGroup> moveRouteGroups;
        /// <summary>
        /// When this list is non-empty, both Dxy methods rewrite each listed object's temp copy as
        /// its selected-object coordinates plus the current offset.
        /// </summary>
        private List<AbstractData> handledObjects;
        //貼り付け直後かどうか
        private bool afterPasteOperation = false;

        private static MoveObjectCommand cachedInstance;

        /// <summary>
        /// Returns the command to idle: the bounds are zeroed, interpolation is switched on, work
        /// flags are cleared, each segment's chains are released, each group is reset, and all
        /// three lists end up null.
        /// </summary>
        public void Initialize()
        {
            defaultBounds = new QCDrawing.RectangleL(0, 0, 0, 0);
            interpolateMode = true;
            // Must run before the lists are nulled, because it walks those lists; once they are
            // null it has nothing to clear.
            ResetWorkFlag();
            if (movingRouteSegs != null)
            {
                foreach (var seg in movingRouteSegs)
                    seg.ReleaseChains();
                movingRouteSegs.Clear();
                movingRouteSegs = null;
            }
            if (moveRouteGroups != null)
            {
                foreach (var group in moveRouteGroups)
                    group.Reset();
                moveRouteGroups.Clear();
                moveRouteGroups = null;
            }
            // The null-conditional call lets Initialize run when no handled objects were ever set.
            handledObjects?.Clear();
            handledObjects = null;
        }

        //ビアまたは挿入情報の移動
        public bool IsMovingViasOrJunctions()
        {
            // A list that exists but is empty counts as not moving, the same as a null list.
            if (moveRouteGroups != null && moveRouteGroups.Any())
                return true;
            return false;
        }
        //配線の移動
        public bool IsMovingRouteSeg()
        {
            if (movingRouteSegs != null && movingRouteSegs.Any())
                return true;
            return false;
        }
        //貼り付け直後仕事フラグ
        public bool IsAfterPasteOperation() => afterPasteOperation;
        public void SetAfterPasteOperationON() => afterPasteOperation = true;
        public void SetAfterPasteOperationOFF() => afterPasteOperation = false;
        //補間の必要がある処理かどうか
        public bool IsInterpolateMode() => interpolateMode;
        public void SetInterpolateModeON() => interpolateMode = true;
        public void SetInterpolateModeOFF() => interpolateMode = false;
        //フラグをリセット(仕事フラグと且つ連動してるものを選択非表示させるため)
        public void ResetWorkFlag()
        {
            // Null segment entries are skipped; each group instead gets FinishMove called on it.
            if (movingRouteSegs != null)
                for (int i = 0; i < movingRouteSegs.Count; ++i)
                    if (movingRouteSegs[i] != null)
                        movingRouteSegs[i].ClearWorkFlags();
            if (moveRouteGroups != null)
                for (int i = 0; i < moveRouteGroups.Count; ++i)
                    moveRouteGroups[i].FinishMove();
        }

        /// <summary>
        /// Clears IsTempMoveRoute on every object currently selected in the temp data manager; it
        /// does not touch the move lists.
        /// </summary>
        public void ResetWorkFlag(IPCBDataCore window)
        {
            foreach (var item in window.TempDataManager.SelectedObjects.Objects)
            {
                ResetWorkFlag(item);
            }
        }


        /// <summary>
        /// The work flag is the object's IsTempMoveRoute property; these helpers only read or write
        /// that property.
        /// </summary>
        public void ResetWorkFlag(AbstractData obj)
        {
            obj.IsTempMoveRoute = false;
        }
        public void SetWorkFlag(AbstractData obj)
        {
            obj.IsTempMoveRoute = true;
        }

        public void SetWorkFlag(AbstractData obj, bool val)
        {
            obj.IsTempMoveRoute = val;
        }

        public bool GetWorkFlag(AbstractData obj)
        {
            // A null object reports false instead of throwing, so callers can pass lookups that
            // found nothing.
            if (obj == null)
                return false;
            return obj.IsTempMoveRoute;
        }

        //ResetWorkFlagによって、TempDbMgrで仮表示オブジェクトをDbMgrから削除済みである前提
        public void SetMovingRouteSegEnvToTmpDbMgr(IPCBDataCore window)
        {
            // Does nothing when no segment list exists; otherwise each non-null segment registers
            // its own temp data with the window.
            if (movingRouteSegs == null)
                return;
            for (int i = 0; i < movingRouteSegs.Count; ++i)
                if (movingRouteSegs[i] != null)
                    movingRouteSegs[i].RegisterTempData(window);
        }

        /// <summary>
        /// Each group writes its moved state into the window. MoveSelectedRouteObjects calls this
        /// right after building the structures, so the temp data shows the start position of the
        /// move.
        /// </summary>
        public void SetMovingDataToTmpDbMgr(IPCBDataCore window)
        {
            if (moveRouteGroups == null)
                return;
            foreach (var moveViaOrJunctionObject in moveRouteGroups)
                moveViaOrJunctionObject.ApplyMove(window);
        }

        //移動のキャンセル処理用
        public void updateTempDataMgr(IPCBDataCore window)
        {
            // Groups sync their via stacks into temp data first, then each non-null segment saves
            // its own temp data.
            if (moveRouteGroups != null)
                for (int i = 0; i < moveRouteGroups.Count; ++i)
                {
                    moveRouteGroups[i].SyncViaStackToTempData(window);
                }

            if (movingRouteSegs != null)
                for (int i = 0; i < movingRouteSegs.Count; ++i)
                    if (movingRouteSegs[i] != null)
                        movingRouteSegs[i].SaveToTempData(window);
        }

        /// <summary>
        /// Normalises two corners given in any order into a rectangle. For example, v1=(10,40) and
        /// v2=(30,0) give center (20,20), width 20 and height 40, so the rectangle is (10,0,20,40).
        /// </summary>
        public void SetSelectArea(QCDrawing.PointL v1, QCDrawing.PointL v2)
        {
            //数位ずれ防止
            var centerX = (v1.X + v2.X) / 2;
            var centerY = (v1.Y + v2.Y) / 2;
            var width = v2.X - v1.X;
            if (width < 0)
                width *= -1;
            var height = v2.Y - v1.Y;
            if (height < 0)
                height *= -1;
            defaultBounds = new QCDrawing.RectangleL(centerX - width / 2, centerY - height / 2, width, height);
        }

        //移動選択中の配線のみ移動させる処理
        public void MoveSelectedRouteObjects(IPCBDataCore window, DetailCommandModeManager mgr, bool isApproachOrigin)
        {
            //図形等を動かした時のみ呼ばれる
            var point = ((IDrawingDocument)window.ActiveDocument).GetDu2ScreenPoint(window.GetOldPoint());
            // Converts the stored old point to screen coordinates through the active document and
            // forwards it, leaving interpolation at its default of true.
            MoveSelectedRouteObjects(window, mgr, point.X, point.Y, isApproachOrigin);
        }


        //ここから補間が始まる~終了まで
        public void MoveSelectedRouteObjects(IPCBDataCore window, DetailCommandModeManager mgr, int x, int y, bool isApproachOrigin, bool interpolation = true)
        {
            // Interpolation mode is switched on at the start of every move, whatever it was
            // before.
            SetInterpolateModeON();

            PCBEnvironment env = window.Environment;
            // This environment flag is cleared before PrepareMoveSelection runs.
            env.IsUnCheck_StartArea2MoveObject = false;
            // The start point is captured before PrepareMoveSelection so it can be written back
            // below when the temp stack-via route list is non-empty.
            var moveStartPoint = window.Environment.MoveStartPoint;

            // All of the setup below depends on PrepareMoveSelection returning true; the
            // dimension-shape handling after this block runs either way.
            if (MoveObjectHelper.GetInstance().PrepareMoveSelection(window, isApproachOrigin, true, mgr))
            {
                //補間フラグがfalseのとき(差分移動を行うとき）はスキップ
                if (interpolation)
                {
                    //ビア付き配線及び半田付き配線の移動中不備の解消。貼り直しているのでビター退避している部分を潰しに行く
                    if (window.StackViaMap.TempStackViaRoute.Any()) 
                        window.Environment.MoveStartPoint = moveStartPoint;

                    // Collects the ViaStack objects in the current selection; whether there are
                    // any decides which move structure is built.
                    var moveStackVias = new List<ViaStack>();
                    foreach (var item in window.TempDataManager.SelectedObjects.Objects)
                    {
                        if (item is ViaStack viaStack)
                        {
                            moveStackVias.Add(viaStack);
                        }
                    }

                    //Viaとの単独位置移動チケット NSTK-52619 % 52684
                    if (moveStackVias.Any())
                    {
                        // With selected via stacks, a via-specific structure is built; otherwise
                        // the general one is. Both paths then push the groups into temp data.
                        CreateViaMoveStructure(window, moveStackVias);
                        SetMovingDataToTmpDbMgr(window);
                    }
                    else
                    {
                        BuildMoveStructures(window);
                        SetMovingDataToTmpDbMgr(window);
                    }

                    //セグメント以外も移動させるとき(Viaを動かすとき or 複数選択移動とき)のみ補間一時情報をつくる
                    if (!IsMovingViasOrJunctions())
                    {
                        //補完処理ロジック変更対応
                        if (CountMaxRoutesPerNet(window) < 3)
                        {
                            // Reached only when moveRouteGroups is null or empty, that is, when no
                            // via or junction groups were built.
                            CreateRouteInterpolationInfos(window);
                        }
                        else
                        {
                            CreateRouteInterpolationInfos(window);
                        }
                    }
                    // Clears IsTempMoveRoute on the selection once the structures exist.
                    ResetWorkFlag(window);
                }

                // Rats are first readied for the move and then updated in temp data, and only then
                // is the interpolation move executed at the old point.
                UpdateRatsCommand.Instance.ReadyUpdateRatsForMove(window);
                UpdateRatsCommand.Instance.UpdateTempRats(window);
                //差分コマンドで移動を行うとき必ず通る
                InterpolationMoveRouteCommand.Instance.Execute(window, window.GetOldPoint());
            }

            // A dimension shape is added to MoveRelatedIds when either of its two shared target
            // IDs is currently in the temp objects.
            if (window.DataManager.Objects.DimensionShapeIDs.Any())
            {
                //寸法線の場合は補間処理に入らないので、ここで追加しておく NSTK-68160
                foreach (var obj in window.DataManager.Objects.DimensionShapeIDs)
                {
                    // Entries whose lookup returns null are skipped.
                    var effectedObj = window.DataManager.Objects[obj];
                    if (effectedObj != null)
                    {
                        if (window.TempDataManager.Objects.AllObjectsContainsKey(effectedObj.SharedTargetID) || window.TempDataManager.Objects.AllObjectsContainsKey(effectedObj.SharedTargetID2))
                            window.Environment.MoveRelatedIds.Add(obj);
                    }
                }
            }
        }

        //各々の動きの設定を代入し、実際に動かしている
        public bool PasteMovingObjectsBySegment(IPCBDataCore window, PCBDetailCmdExecuteType afterMode, DetailCommandModeManager mgr)
        {
            // The whole commit runs inside a lazy selection-changed section; OnSelectionChanged is
            // raised explicitly after the handles are restored.
            using (window.TempDataManager.SelectedObjects.CreateSection_LazySelectionChanged())
            {
                //復帰用のコマンドを用意しておく
                int restore = 2;
                bool doMove = false;//移動対象があるか？false…全体(ビア付き配線を除く)の移動ないし線分移動対象がnullのとき
                List<AbstractData> moveOrEraseBeforeObjects = new List<AbstractData>();//全体の移動ないし線分移動時の移動対象を覚えておく
                List<int> removingData = new List<int>();
                List<AbstractData> moveOrEraseBeforeViaObjects = new List<AbstractData>();//ビア付き配線が含まれている場合その情報を覚えておく

                Dictionary<int, ItemHandleType> envHandleTypes = new Dictionary<int, ItemHandleType>();
                Dictionary<int, List<int>> polyHandleType = new Dictionary<int, List<int>>();//※描画してないオブジェクトが選択に含まれて合成されるとハンドル情報が飛ぶので保護する
                // When there is no interpolation info group, the method goes straight to the
                // vertex check and the fix command.
                if (window.Environment.MoveRouteInterpolationInfoGroup != null)
                {
                    //補間を行うか
                    ViaStack movingViaStack = null;
                    // Becomes true as soon as the group holds at least one info; the result of
                    // CanMoveAntennaSegment in this loop is discarded.
                    bool isMovingRouteSeg = false;
                    foreach (var info in window.Environment.MoveRouteInterpolationInfoGroup)
                    {
                        CanMoveAntennaSegment(info);
                        isMovingRouteSeg = true;
                    }

                    //補間を行わないのであればこっち
                    if (!isMovingRouteSeg)
                    {
                        // An empty info group returns false before anything is committed.
                        return false;
                    }

                    foreach (var info in window.Environment.MoveRouteInterpolationInfoGroup)
                    {
                        // An info whose MoveRoute is not a Route, or whose route is missing from
                        // temp objects, makes the method return false at that point in the loop.
                        if (!(info.MoveRoute is Route))
                        {
                            return false;
                        }
                        int key = info.MoveRoute.ID;
                        //ここから実際に移動できる内容が入ってきている！
                        if (!window.TempDataManager.Objects.ContainsKey(key))
                        {
                            return false;
                        }
                        //ビア付き配線判別フラグの代入
                        moveOrEraseBeforeViaObjects.Add(info.MoveRoute);

                        // -1 means no neighbour. An axis ID is replaced by the first point
                        // object's Type1 ID when one exists, and only keys greater than zero are
                        // looked up below.
                        var sMVKey = -1;
                        var eMVKey = -1;
                        if (info.StartPointAxis != null)
                        {
                            sMVKey = info.StartPointAxis.ID;
                        }
                        if (info.StartPointObjects.Count > 0)
                        {
                            sMVKey = info.StartPointObjects[0].Type1.ID;
                        }
                        if (info.EndPointAxis != null)
                        {
                            eMVKey = info.EndPointAxis.ID;
                        }
                        if (info.EndPointObjects.Count > 0)
                        {
                            eMVKey = info.EndPointObjects[0].Type1.ID;
                        }
                        //seg-orginal
                        if (!CanMoveAntennaSegment(info))
                        {
                            // In the non-antenna case, the route and its start and end neighbours,
                            // as found in temp data, are recorded for re-adding.
                            var moveRoute = window.TempDataManager.Objects[key];
                            moveOrEraseBeforeObjects.Add(moveRoute);
                            if (sMVKey > 0 && window.TempDataManager.Objects.ContainsKey(sMVKey))
                            {
                                var s = window.TempDataManager.Objects[sMVKey];
                                moveOrEraseBeforeObjects.Add(s);
                            }
                            if (eMVKey > 0 && window.TempDataManager.Objects.ContainsKey(eMVKey))
                            {
                                var e = window.TempDataManager.Objects[eMVKey];
                                moveOrEraseBeforeObjects.Add(e);
                            }
                        }
                        else
                        {
                            if (info._orignalNodeID.Count > 0)
                                isMovingRouteSeg = true;

                            // nearID indexes _orignalNodeID. For example, with nodes [a,b,c,d] and
                            // nearID 3, d is recorded, and b and c (indexes 1 and 2) are queued
                            // for removal if they exist in DataManager; index 0 is never queued.
                            int nearID = info.NearestSegId;
                            key = info.MoveRoute.ID;
                            moveOrEraseBeforeObjects.Add(window.TempDataManager.Objects[key]);
                            if (CanMoveAntennaSegment(info))
                            {
                                key = info._orignalNodeID[nearID];
                                moveOrEraseBeforeObjects.Add(window.TempDataManager.Objects[key]);
                            }

                            //Viaを除外し、不要な配線を削除
                            int startAntVaiId = -1;
                            if (info.StartAntennaVia != null)
                            {
                                // If both antenna vias exist, the end via overwrites this ID, so
                                // the removal loop below excludes only that last via.
                                startAntVaiId = info.StartAntennaVia.ID;
                                moveOrEraseBeforeObjects.Add(window.TempDataManager.Objects[startAntVaiId]);
                                // The via is taken from DataManager, not temp data, and cast to
                                // ViaStack. It is kept so it can get an Indicate handle after the
                                // commit.
                                movingViaStack = (ViaStack)window.DataManager.Objects[startAntVaiId];
                                moveOrEraseBeforeViaObjects.Add(movingViaStack);
                            }
                            if (info.EndAntennaVia != null)
                            {
                                startAntVaiId = info.EndAntennaVia.ID;
                                moveOrEraseBeforeObjects.Add(window.TempDataManager.Objects[startAntVaiId]);
                                movingViaStack = (ViaStack)window.DataManager.Objects[startAntVaiId];
                                moveOrEraseBeforeViaObjects.Add(movingViaStack);
                            }
                            for (int i = 1; i < nearID; i++)
                            {
                                key = info._orignalNodeID[i];
                                if (startAntVaiId != key && window.DataManager.Objects.ContainsKey(key))
                                {
                                    removingData.Add(key);
                                }
                            }
                            //削除データを覚えておいて、Removeしておく
                            info.NearestSegId = -1;
                            info._orignalNodeID.Clear();
                            info.InitAll();
                        }
                    }

                    //補間で発生した設定orginal配線を削除
                    if (isMovingRouteSeg)
                    {
                        // Removed segments are collapsed in temp data. Each recorded object is
                        // then put back into temp objects if missing and given an Indicate handle.
                        doMove = true;
                        DeleteTempObjects(window, removingData, restore);
                        for (int i = 0; i < moveOrEraseBeforeObjects.Count; i++)
                        {
                            var aboutData = moveOrEraseBeforeObjects[i];
                            if (!window.TempDataManager.Objects.ContainsKey(aboutData.ID))
                                window.TempDataManager.Objects.Add(aboutData);

                            window.TempDataManager.AddHandle(aboutData, ItemHandleType.Indicate);
                        }
                    }
                    // Only these two lists are cleared here; the via list has to survive until
                    // after the fix command.
                    removingData.Clear();
                    moveOrEraseBeforeObjects.Clear();

                    //(ポリゴンハンドルなど)
                    // NSTK-66523
                    foreach (var item in window.TempDataManager.Objects.Objects)
                    {
                        // Handle state is snapshotted from DataManager. A single HandleType is
                        // kept when it is not None; otherwise, for polygons, the indexes of the
                        // non-None handles are kept.
                        if (window.DataManager.Objects.AllObjectsContainsKey(item.ID))
                        {
                            var data = window.DataManager.Objects[item.ID];
                            //設定ハンドル情報を保持しておく
                            if (data.HandleType != ItemHandleType.None)
                                envHandleTypes[item.ID] = data.HandleType;
                            else if (data.ItemType.Equals(PCBItemType.Polygon) && data.HandleTypes != null)
                            {
                                polyHandleType[item.ID] = new List<int>();
                                for (int i = 0; i < data.HandleTypes.Count(); i++)
                                    if (data.HandleTypes[i] != ItemHandleType.None)
                                        polyHandleType[item.ID].Add(i);
                            }
                        }
                    }
                }

                //NSTK-71681対応の不備対応
                foreach (var item in window.TempDataManager.Objects.Objects)
                {
                    // Any temp object whose shared path vertexes produce hits adds those
                    // navigators and returns false before FixTempMoveObjectsCommand runs.
                    if (item.SharedPathVertexes != null && item.SharedPathVertexes.Count > 0)
                    {
                        var hitNavigator = PathVertexLogic.IsHitAllVertexes(item.SharedPathVertexes.ToList(), false);
                        if (hitNavigator.Count > 0)
                        {
                            window.TempDataManager.NavigationObjects.AddRange(hitNavigator);
                            return false;
                        }
                    }
                }
                // Temp object IDs are snapshotted before the fix command and are used afterwards
                // to reapply handles.
                var ids = window.TempDataManager.Objects.Keys.ToArray();

                using (window.CreateSection_SheetMultiEntryCommand())
                {
                    // The fix command runs inside a sheet multi-entry section.
                    FixTempMoveObjectsCommand.Instance.Execute(window);
                }

                // The mode switch is skipped when no manager is passed.
                mgr?.SetCommandMode(afterMode);

                window.ActiveDocument.ClearCursor();
                // The move start point is reset to the origin once the move is committed.
                window.Environment.MoveStartPoint = new QCDrawing.PointL(0, 0);

                //ハンドルの再設定
                foreach (var id in ids)
                {
                    // IDs with a saved single handle type get that type back; every other ID still
                    // in DataManager gets the default handle.
                    if (window.DataManager.Objects.AllObjectsContainsKey(id))
                    {
                        var data = window.DataManager.Objects[id];
                        if (envHandleTypes.ContainsKey(id))
                        {
                            if (envHandleTypes[data.ID] != ItemHandleType.None)
                                window.TempDataManager.AddHandle(data, envHandleTypes[data.ID]);
                        }
                        else
                        {
                            window.TempDataManager.AddHandle(data);
                        }
                    }
                }

                // Raised after all handles are set, so listeners see the final handle state.
                window.TempDataManager.SelectedObjects.OnSelectionChanged();
                //ハンドルの再設定(配線用)

                if (doMove)
                {
                    // When route segments were moved, the selection is cleared and only the
                    // recorded vias are given Indicate handles.
                    window.TempDataManager.SelectedObjects.Clear();
                    for (int i = 0; i < moveOrEraseBeforeViaObjects.Count; i++)
                    {
                        window.TempDataManager.AddHandle(moveOrEraseBeforeViaObjects[i], ItemHandleType.Indicate);
                    }
                }
                moveOrEraseBeforeViaObjects.Clear();
            }
            // Redraw happens after the selection section is disposed and only on the successful
            // path.
            window.ActiveDocument.DrawDataObjects(window.Environment, window.DataManager, window.TempDataManager);

            return true;
        }



        //選択中の配線オブジェクトのクラスそれぞれに対し、dX, dYを移動度として 
        public void ExecuteMovingRouteSegDxy(IPCBDataCore window, long dX, long dY)
        {
            // The offset is measured from the selected objects, not added to the temp copies, so
            // each call places objects at original plus offset rather than accumulating.
            if (movingRouteSegs == null)
                return;
            var dbMgr = window;
            // Clears IsTempMoveRoute on the selection before anything moves.
            ResetWorkFlag(dbMgr);
            if (handledObjects != null && handledObjects.Any())
            {//全体の移動または選択線分移動
                // The first pass calls MoveRouteBy with true for every segment and returns at the
                // first false, so the second pass, with false, runs only when all segments passed.
                for (int i = 0; i < movingRouteSegs.Count; i++)
                {
                    if (!movingRouteSegs[i].MoveRouteBy(window, dX, dY, true))
                        return;
                }
                for (int i = 0; i < movingRouteSegs.Count; i++)
                    movingRouteSegs[i].MoveRouteBy(window, dX, dY, false);

                // A handled object missing from temp data is added as a clone before its
                // coordinates are rewritten.
                foreach (var item in handledObjects)//ここは補間した時だけ通る処理
                {
                    var selectedObject = window.TempDataManager.SelectedObjects[item.ID];
                    if (!window.TempDataManager.Objects.ContainsKey(item.ID))
                        window.TempDataManager.Objects.Add(item.Clone(false));
                    var objectInTmpDbMgr = window.TempDataManager.Objects[item.ID];
                    if (objectInTmpDbMgr.ItemType == PCBItemType.Route)
                    {
                        // For example, a selected start of (100,50) with dX=10 and dY=-5 gives
                        // (110,45); a later call with dX=20 gives 120, not 130.
                        objectInTmpDbMgr.SharedStartPointX = selectedObject.SharedStartPointX + dX;
                        objectInTmpDbMgr.SharedStartPointY = selectedObject.SharedStartPointY + dY;
                        objectInTmpDbMgr.SharedEndPointX = selectedObject.SharedEndPointX + dX;
                        objectInTmpDbMgr.SharedEndPointY = selectedObject.SharedEndPointY + dY;
                    }
                    else if (objectInTmpDbMgr.ItemType == PCBItemType.ArcRoute)
                    {
                        // Arc routes also shift their SharedPoint, so the arc keeps its shape
                        // under translation.
                        objectInTmpDbMgr.SharedStartPointX = selectedObject.SharedStartPointX + dX;
                        objectInTmpDbMgr.SharedStartPointY = selectedObject.SharedStartPointY + dY;
                        objectInTmpDbMgr.SharedEndPointX = selectedObject.SharedEndPointX + dX;
                        objectInTmpDbMgr.SharedEndPointY = selectedObject.SharedEndPointY + dY;
                        objectInTmpDbMgr.SharedPointX = selectedObject.SharedPointX + dX;
                        objectInTmpDbMgr.SharedPointY = selectedObject.SharedPointY + dY;
                    }
                    else if (objectInTmpDbMgr.ItemType == PCBItemType.PolyRoute)
                    {
                        // The vertex count comes from the temp copy, and each vertex is set from
                        // the matching selected vertex plus the offset.
                        for (int i = 0; i < objectInTmpDbMgr.SharedPointXs.Count; ++i)
                        {
                            objectInTmpDbMgr.SharedPointXs[i] = selectedObject.SharedPointXs[i] + dX;
                            objectInTmpDbMgr.SharedPointYs[i] = selectedObject.SharedPointYs[i] + dY;
                        }
                    }
                }
            }
            else
            {//セグメント移動
                // Without handled objects, segments are moved directly with no check pass first.
                for (int i = 0; i < movingRouteSegs.Count; i++)
                {
                    movingRouteSegs[i].MoveRouteBy(window, dX, dY, false);
                }
            }
        }

        //フリーハンド、Viaとの単独位置移動対応範囲！
        public void ExecuteMovingViaOrJunctionDxy(IPCBDataCore window, long dX, long dY)
        {
            // Does nothing when no groups exist. Each group moves by the offset, and then handled
            // objects are rewritten exactly as in the route-segment version.
            if (moveRouteGroups == null)
                return;
            for (int i = 0; i < moveRouteGroups.Count; i++)
            {
                moveRouteGroups[i].MoveBy(window, dX, dY);
            }
            //同時移動の実態
            if (handledObjects != null && handledObjects.Any())
            {//全体の移動または選択線分移動
                foreach (var item in handledObjects)//ここは補間した時だけ通る処理
                {
                    var selectedObject = window.TempDataManager.SelectedObjects[item.ID];
                    if (!window.TempDataManager.Objects.ContainsKey(item.ID))
                        window.TempDataManager.Objects.Add(item.Clone(false));
                    var objectInTmpDbMgr = window.TempDataManager.Objects[item.ID];
                    if (objectInTmpDbMgr.ItemType == PCBItemType.Route)
                    {
                        objectInTmpDbMgr.SharedStartPointX = selectedObject.SharedStartPointX + dX;
                        objectInTmpDbMgr.SharedStartPointY = selectedObject.SharedStartPointY + dY;
                        objectInTmpDbMgr.SharedEndPointX = selectedObject.SharedEndPointX + dX;
                        objectInTmpDbMgr.SharedEndPointY = selectedObject.SharedEndPointY + dY;
                    }
                    else if (objectInTmpDbMgr.ItemType == PCBItemType.ArcRoute)
                    {
                        objectInTmpDbMgr.SharedStartPointX = selectedObject.SharedStartPointX + dX;
                        objectInTmpDbMgr.SharedStartPointY = selectedObject.SharedStartPointY + dY;
                        objectInTmpDbMgr.SharedEndPointX = selectedObject.SharedEndPointX + dX;
                        objectInTmpDbMgr.SharedEndPointY = selectedObject.SharedEndPointY + dY;
                        objectInTmpDbMgr.SharedPointX = selectedObject.SharedPointX + dX;
                        objectInTmpDbMgr.SharedPointY = selectedObject.SharedPointY + dY;
                    }
                    else if (objectInTmpDbMgr.ItemType == PCBItemType.PolyRoute)
                    {
                        for (int i = 0; i < objectInTmpDbMgr.SharedPointXs.Count; ++i)
                        {
                            objectInTmpDbMgr.SharedPointXs[i] = selectedObject.SharedPointXs[i] + dX;
                            objectInTmpDbMgr.SharedPointYs[i] = selectedObject.SharedPointYs[i] + dY;
                        }
                    }
                }
            }
        }

        //補間のために一時的に生成された直列線分を取り除く
        private void DeleteTempObjects(IPCBDataCore p, List<int> moerase, int restore)
        {
            // Mode 1 deletes the listed IDs through the DeleteObjects command, if there are any,
            // and then empties all temp objects.
            if (restore == 1)
            {
                if (moerase.Count > 0)
                {
                    ((IPCBCommandsExpansion)p.CommandManager.Commands).DeleteObjects.Exucecute(false, moerase.ToArray());
                }
                p.TempDataManager.Objects.Clear();
                return;
            }
            // Any other mode collapses each listed temp object to zero length by moving its end
            // point onto its start point; IDs absent from temp data are skipped.
            for (int i = 0; i < moerase.Count; i++)
            {
                var id = moerase[i];
                if (!p.TempDataManager.Objects.ContainsKey(id))
                    continue;
                var data = p.TempDataManager.Objects[id];
                var dp = data.GetStartPoint();
                data.SharedEndPointX = dp.X;
                data.SharedEndPointY = dp.Y;
            }
        }

        //線分か否か
        private bool IsSegmentMoveAllowed(PCBDetailCmdExecuteType p)
        {
            // MOVE_ROUTE is always allowed; for any other type the argument is ignored and the
            // result comes from the segment-only filter setting for SELECT.
            if (p == PCBDetailCmdExecuteType.MOVE_ROUTE)
                return true;

            //単一選択線分移動
            return AbstractConfig.PCBSelectFilterConfig.IsSegmentOnlyFiltered(PCBDetailCmdExecuteType.SELECT);
        }
    }
}
