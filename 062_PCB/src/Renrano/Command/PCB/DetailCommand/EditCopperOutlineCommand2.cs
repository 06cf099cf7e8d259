/*
 * Handles mouse clicks for a copper-outline editing mode, through one instance that is created
 * lazily and then reused. Each click advances p.Environment.CreatingMode. CreateNewData prepares
 * the edit from the first navigation object. CreatingModeSetting records the snapped vertex and
 * click point and seeds two zero-length editing segments. EditShare trims the drawn path where it
 * meets the outline and, if the merged vertices pass the DRC and cutout checks, writes them into
 * the void. ProcessNavigationObjects splits the outline's clearance vectors at the recorded click
 * points and shows the shorter chain. State passes between these steps through p.Environment and
 * p.TempDataManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Command;
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Type;
using Microsoft.Win32;
using System.Windows.Forms;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.DetailCommand.DRC2;
using Arc = Renrano.Data.PCB.Arc;
using ControlPoint = Renrano.Data.PCB.ControlPoint;
using Line = Renrano.Data.PCB.Line;
using NavigationObject = Renrano.Data.PCB.NavigationObject;

namespace Renrano.Command.PCB.DetailCommand
{
    #region EditCopperOutlineCommand2

    /// <summary>
    /// 銅箔アウトライン編集モード
    /// </summary>
    internal sealed class EditCopperOutlineCommand2 : PressModeBase
    {
        #region インスタンス

        /// <summary>
        /// インスタンスを保持する
        /// </summary>
        private static EditCopperOutlineCommand2 _s = null;
        /// <summary>
        /// Singletonでインスタンスを作成
        /// </summary>
        /// <returns></returns>
        public static EditCopperOutlineCommand2 GetInstance()
        {
            // The instance is built on the first call, and every later call returns that same
            // object.
            if (_s == null)
            {
                _s = new EditCopperOutlineCommand2();
            }
            return _s;
        }
        /// <summary>
        /// new禁止
        /// </summary>
        private EditCopperOutlineCommand2() { }

        #endregion
        #region 銅箔アウトライン編集 追加時の補助
        /// <summary>
        /// 銅箔アウトライン編集 可視線整形
        /// </summary>
        /// <param name="p"></param>
        public void ProcessNavigationObjects(IPCBDataCore p)
        {
            // With fewer than two navigation objects there is nothing to reshape, so the method
            // returns without refreshing.
            if (p.TempDataManager.NavigationObjects.Count < 2)
            {
                return;
            }
            // 一旦一時オブジェクトを避難
            var datas = p.TempDataManager.NavigationObjects.ToArray();
            foreach (var data in datas)
            {
                var item = data.TargetObject;
                // Only segment and vertex navigation items are taken out; items of any other type
                // stay in the list and are shown alongside the rebuilt chain.
                if (item.ItemTypeBit == PCBItemType.BitType.BIT_SEGMENT || item.ItemTypeBit == PCBItemType.BitType.BIT_VERTEX)
                {
                    p.TempDataManager.NavigationObjects.Remove(data);        // リストから削除 ただし参照は残る
                }
            }
            // The snap is expected to be an EditCopperOutlineSnap, because its TargetID selects
            // the void whose clearance vectors are split.
            var snap = p.Environment.CustomSnap as EditCopperOutlineSnap;
            var sharedLength = 0L;       // スナップされている辺の長さ
            var createdLength = 0L;      // カーソル位置もしくは最開始の点を起点としてできる図形の長さ
            // While this is false, unsplit vectors go to newShareVectors; it flips each time a
            // vector at a clicked index is passed, as long as the two indices differ.
            var lastisShared = false;

            var voidd = p.DataManager.Objects[snap.TargetID] as AbstractVoid;
            var sharedLine = voidd.GetClearanceVectors();
            // index1 and index2 are positions in the clearance-vector list, and index1Point and
            // index2Point are the click points on those vectors.
            var index1 = p.DataManager.Environments.CreatingVoidIndex;
            var index2 = p.DataManager.Environments.CreatingVoidIndex2;
            var index1Point = p.DataManager.Environments.CreatingVoidClickPoint;
            var index2Point = p.DataManager.Environments.CreatingVoidClickPoint2;

            Vectors newShareVectors = new Vectors();
            Vectors newCreateVector = new Vectors();
            // The clearance vectors are walked in order, so the two output lists each form a chain
            // running in the outline's own direction.
            for (int i = 0; i < sharedLine.Count; i++)
            {
                AbstractVector x = sharedLine[i];
                if (i == index1 || i == index2)
                {
                    var movePoint = i == index1 ? index1Point : index2Point;
                    // head measures from the vector's start to the click point and tail from the
                    // click point to its end; both measures feed the length totals for lines and
                    // arcs alike.
                    var head = Renrano.Utility.Math.Instance.Diagonal(x.SharedStartPointX, x.SharedStartPointY, movePoint.X, movePoint.Y, true);
                    var tail = Renrano.Utility.Math.Instance.Diagonal(movePoint.X, movePoint.Y, x.SharedEndPointX, x.SharedEndPointY, true);
                    AbstractVector v1 = null;
                    AbstractVector v2 = null;
                    AbstractVector v3 = null;
                    if (x is VectorLine)
                    {
                        // When both clicks fall on the same line, its two endpoints and both click
                        // points are sorted with a comparer built from the start point, which
                        // gives three consecutive pieces. For example, start (0,0), end (100,0)
                        // and clicks (70,0) and (30,0) sort to 0, 30, 70, 100, giving v1 0–30, v2
                        // 30–70 and v3 70–100.
                        if (index1 == index2)
                        {
                            var list = new List<PointL>() { x.StartPoint(), x.EndPoint(), index1Point, index2Point };
                            list.Sort(PointLDistanceComparer.Instance(x.StartPoint()));
                            // The list always holds four points, so j runs from 0 to 2 and fills
                            // exactly v1, v2 and v3.
                            for (int j = 0; j < list.Count - 1; j++)
                            {
                                var v = new VectorLine(list[j].X, list[j].Y, list[j + 1].X, list[j + 1].Y);
                                switch (j)
                                {
                                    case 0:
                                        {
                                            v1 = v;
                                            break;
                                        }
                                    case 1:
                                        {
                                            v2 = v;
                                            break;
                                        }
                                    case 2:
                                        {
                                            v3 = v;
                                            break;
                                        }
                                }
                            }
                        }
                        else
                        {
                            // If the clicks are on different vectors, this line is cut into two
                            // pieces at its own click point.
                            v1 = new VectorLine(x.SharedStartPointX, x.SharedStartPointY, movePoint.X, movePoint.Y);
                            v2 = new VectorLine(movePoint.X, movePoint.Y, x.SharedEndPointX, x.SharedEndPointY);
                        }
                    }
                    else
                    {
                        // An arc is split into two arcs that keep its centre, radius and
                        // direction; even when both indices match, only the single movePoint for
                        // this index is used, so there is no third piece.
                        v1 = new VectorArc(x.SharedPointX, x.SharedPointY, x.SharedRadius, x.SharedStartPointX, x.SharedStartPointY, movePoint.X, movePoint.Y, x.SharedIsClockwise);
                        v2 = new VectorArc(x.SharedPointX, x.SharedPointY, x.SharedRadius, movePoint.X, movePoint.Y, x.SharedEndPointX, x.SharedEndPointY, x.SharedIsClockwise);
                    }
                    // Whichever chain is current receives the first piece and the other receives
                    // the second. When a line holds both clicks, v1 and v3 go to the same chain
                    // and v2 goes to the other.
                    if (lastisShared)
                    {
                        sharedLength += tail;
                        createdLength += head;
                        newCreateVector.Add(v1);
                        newShareVectors.Add(v2);
                        if (v3 != null)
                        {
                            newCreateVector.Add(v3);
                        }
                    }
                    else
                    {
                        // Example with lastisShared false: head 40 and tail 60 add 40 to
                        // sharedLength and 60 to createdLength, v1 joins the shared chain and v2
                        // the created one.
                        sharedLength += head;
                        createdLength += tail;
                        newShareVectors.Add(v1);
                        newCreateVector.Add(v2);
                        if (v3 != null)
                        {
                            newShareVectors.Add(v3);
                        }
                    }
                    // 自由辺をクリックしたのでSharedとCreatedが入れ変わる
                    if (index1 != index2)
                    {
                        lastisShared = !lastisShared; 
                    }
                }
                else
                {
                    // An unsplit vector adds its full start-to-end measure to whichever chain is
                    // current.
                    var length = Renrano.Utility.Math.Instance.Diagonal(x.SharedStartPointX, x.SharedStartPointY, x.SharedEndPointX, x.SharedEndPointY, true);
                    if (lastisShared)
                    {
                        createdLength += length;
                        newCreateVector.Add(x);
                    }
                    else
                    {
                        sharedLength += length;
                        newShareVectors.Add(x);
                    }
                }
            }
            // The chain with the smaller total is displayed, and a tie picks the shared chain. For
            // example, created 300 against shared 500 shows newCreateVector, while 400 against 400
            // shows newShareVectors.
            var newLine = createdLength < sharedLength ? newCreateVector : newShareVectors;
            foreach (var x in newLine)
            {
                // Each vector becomes drawable data that uses the void's line thickness, layer and
                // layer type, and is wrapped as a navigation object.
                p.TempDataManager.NavigationObjects.Add(new NavigationObject(x.ToData(voidd.SharedLineThickness, voidd.SharedLayer, voidd.SharedLayerType)));
            }
            // A refresh redraws the view with the rebuilt navigation lines.
            p.CommandManager.Commands.Refresh.Exucecute();
        }
        #endregion

        /// <summary>
        /// 2つ分のIndexItemを生成
        /// </summary>
        /// <param name="point"></param>
        /// <param name="lineThickness"></param>
        /// <param name="layer"></param>
        /// <param name="startIndex"></param>
        /// <returns></returns>
        private static List<PCBTempDataManager.RouteSegment> CreateTempCreatingSegments(PointL point, long lineThickness, int layer, int startIndex)
        {
            // startIndex is the caller's current segment count, so the loop adds 2 - startIndex
            // lines and tops the list up to two. A count of 0 adds two, a count of 1 adds one, and
            // a count of 2 or more adds none.
            var newTarget = new List<PCBTempDataManager.RouteSegment>();
            for (int push = startIndex; push < 2; push++)
            {
                // Each new line starts and ends at the same point, so it has no length until the
                // pointer moves it.
                newTarget.Add(new PCBTempDataManager.RouteSegment(new Line(point.X, point.Y, point.X, point.Y,
                                    LineType.Solid, lineThickness, layer, StringTable.GetString(85339))));
            }
            return newTarget;
        }

        /// <summary>
        /// 変更後の頂点でDRC違反またはカットアウトとの干渉があるか判定
        /// </summary>
        /// <param name="p"></param>
        /// <param name="voidData"></param>
        /// <param name="vertexes"></param>
        /// <returns></returns>
        private static bool TransferFixedSegment(IPCBDataCore p, AbstractVoid voidData, List<AbstractPathVertex> vertexes)
        {
            // The check runs on a clone of the void whose vertex list is replaced by the proposed
            // vertices, with its cache cleared after the swap.
            var sharedLine = voidData.Clone(false) as AbstractVoid;
            sharedLine.PathVertexes.Clear();
            sharedLine.PathVertexes.AddRange(vertexes);
            sharedLine.ClearCache();
            // The clone is placed among the temporary objects while the checks run, and it is
            // removed on both return paths.
            p.TempDataManager.Objects.Add(sharedLine);
            // Any online DRC violation rejects the change right away; the caller treats a true
            // result as a refusal and keeps drawing.
            if (_OnlineDRC.Target(new OnlineDRC(p), new AbstractVoid[] { sharedLine }).Check())
            {
                p.TempDataManager.Objects.Remove(sharedLine);
                return true;
            }
            var result = false;
            // When a cutout is being edited, its new clearance vectors are checked against the
            // parent void.
            if (sharedLine.ItemType == PCBItemType.Cutout)
            {
                var reverceVectors = (sharedLine as Cutout).GetClearanceVectors();
                result = RectangleCutoutCommand2.CheckVoidConflict(p, voidData.ParentData as AbstractVoid, reverceVectors, false);
            }
            else if(voidData.SharedInnerObjects !=null && voidData.SharedInnerObjects.Cutouts.Any())
            {
                var copperVoid = voidData;
                if (copperVoid != null)
                {
                    foreach (var cutouts in copperVoid.SharedInnerObjects.Cutouts)
                    {
                        var blockPotentialCutoutVectors = (cutouts as Cutout).GetClearanceVectors();
                        if (RectangleCutoutCommand2.CheckVoidConflict(p, sharedLine, blockPotentialCutoutVectors, false))
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            p.TempDataManager.Objects.Remove(sharedLine);
            return result;
        }

        /// <summary>
        /// 編集中のセグメントが銅箔アウトラインに当たった点を求め、当たらなかった要素を集める
        /// </summary>
        /// <param name="clickPoint"></param>
        /// <param name="vertexIndex"></param>
        /// <param name="routeNode"></param>
        /// <param name="area"></param>
        /// <param name="vectors"></param>
        private static Pair<PointL, int, Dictionary<PCBTempDataManager.RouteSegment, HashSet<AbstractData>>> OutLineGridPointSetter(
            PointL clickPoint, int vertexIndex, PCBTempDataManager.RouteNode routeNode, RectangleL area, Vectors vectors)
        {
            // Type1 starts as the click point and becomes the point where the drawn path meets the
            // outline. Type2 is the outline vertex index at that point. Type3 maps each segment to
            // the items examined before a hit was found.
            var result = new Pair<PointL, int, Dictionary<PCBTempDataManager.RouteSegment, HashSet<AbstractData>>>
            {
                Type1 = clickPoint,
                Type2 = vertexIndex,
                Type3 = new Dictionary<PCBTempDataManager.RouteSegment, HashSet<AbstractData>>()
            };
            var editStartSegment = routeNode.GetEditStartSegment();
            // Segments and the items in them are walked from last to first, which means newest to
            // oldest.
            foreach (var editingSegment in routeNode.EditingSegments.Reverse<PCBTempDataManager.RouteSegment>())
            {
                foreach (var data in editingSegment.Reverse<AbstractData>())
                {
                    var dataArea = data.GetArea();
                    // Items whose area does not overlap the outline's area skip the hit test, but
                    // they are still recorded in Type3.
                    if (RectangleL_.IsHit(area, dataArea))
                    {
                        if (data.ItemType == PCBItemType.Line)
                        {
                            var hittedPoinit = PathVertexLogic.GetHitPointIsLine(result.Type1, vectors, data as Line, editStartSegment);
                            // A hit only counts if it moves Type1 away from the click point.
                            if (result.Type1 != hittedPoinit.Type2)
                            {
                                result.Type1 = hittedPoinit.Type2;
                                result.Type2 = hittedPoinit.Type1;
                                // The hit item is trimmed to end at the meeting point, and the
                                // method returns at once. Type3 then holds only the newer items
                                // walked before it, which the caller discards because they lie
                                // beyond the meeting point.
                                data.SetEndPoint(result.Type1);
                                return result;
                            }
                        }
                        else if (data.ItemType == PCBItemType.Arc && RectangleL_.IsHitWithoutOnline(area, dataArea))
                        {
                            var hittedPoinit = PathVertexLogic.GetHitPointIsArc(result.Type1, vectors, data as Arc);
                            if (result.Type1 != hittedPoinit.Type2)
                            {
                                result.Type1 = hittedPoinit.Type2;
                                result.Type2 = hittedPoinit.Type1;
                                data.SetEndPoint(result.Type1);
                                return result;
                            }
                        }
                    }
                    if (!result.Type3.ContainsKey(editingSegment))
                    {
                        result.Type3[editingSegment] = new HashSet<AbstractData>();
                    }
                    result.Type3[editingSegment].Add(data);
                }
            }
            // If nothing hit, Type1 still equals the click point, which is how the caller detects
            // the miss. Type3 then lists every item.
            return result;
        }

        public override OperationResult HandleMouseDown(IPCBDataCore p, int x, int y, DetailCommandModeManager manager)
        {
            // Screen pixels are turned into logical board coordinates before any use.
            var newPoint = p.GetLogicPoint(new Point(x, y));
            var obj = p.Environment.CustomSnap as EditCopperOutlineSnap;
            AbstractData tempData = null;
            if (obj != null)
            {
                // tempData is the object named by the snap; it stays null when the snap is not an
                // EditCopperOutlineSnap, and the later cases read it directly.
                tempData = p.DataManager.Objects[obj.TargetID];
            }
            switch (p.Environment.CreatingMode)
            {
                case PCBEnvironment.PCBCreatingMode.CreateNewData:      // 編集銅箔アウトラインを1番初めの状態
                    {
                        // Without a navigation object the click does nothing apart from the
                        // refresh and replayed mouse move at the end.
                        if (p.TempDataManager.NavigationObjects.Any())
                        {
                            var fatherObj = p.TempDataManager.NavigationObjects.First();
                            EditCopperOutlineCommand3.PrepareCopperOutlineEdit(p, fatherObj.TargetObject);
                            // The current layer is set to the layer of the void selected as
                            // CreatingVoidTargetID.
                            p.CommandManager.Commands.SetCurrentLayer.Exucecute(p.DataManager.Objects[p.Environment.CreatingVoidTargetID].SharedLayer);
                            p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.CreatingModeSetting;
                            p.TempDataManager.NavigationObjects.Clear();                   // ViewModelに描画されないが追加データを一時的に格納していたものを初期化
                        }
                        break;
                    }
                case PCBEnvironment.PCBCreatingMode.CreatingModeSetting:        // 編集銅箔アウトラインに補助線を追加
                    {
                        // These two values become index1 and index1Point in
                        // ProcessNavigationObjects.
                        p.Environment.CreatingVoidIndex = obj.SnappingVertexIndex;
                        p.Environment.CreatingVoidClickPoint = new PointL(obj.SnappingX, obj.SnappingY);
                        // ガイドカーソルを追加
                        var guid = new ControlPoint(newPoint.X, newPoint.Y, ControlPointType.Circle);
                        p.TempDataManager.NavigationObjects.Add(new NavigationObject(guid));
                        // 編集用セグメント格納領域がなければ生成
                        if (!p.TempDataManager.RouteNodes.Any())
                        {
                            // Only one route node is kept; it is created on the target's layer the
                            // first time, and later clicks reuse it.
                            p.TempDataManager.RouteNodes.Add(new PCBTempDataManager.RouteNode(tempData.SharedLayer));
                        }

                        var routeNode = p.TempDataManager.RouteNodes.First();
                        // Two zero-length lines at the snapped point seed the first editing
                        // segments.
                        for (int push = 0; push < 2; push++)
                        {
                            AbstractData line = new Line(p.Environment.CreatingVoidClickPoint.X, p.Environment.CreatingVoidClickPoint.Y, p.Environment.CreatingVoidClickPoint.X, p.Environment.CreatingVoidClickPoint.Y,
                                LineType.Solid, tempData.SharedLineThickness, tempData.SharedLayer, StringTable.GetString(85332));
                            routeNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(line));
                        }
                        // 二つのセグメントを一時格納領域に追加
                        foreach (var segment in routeNode.EditingSegments)
                        {
                            foreach (var data in segment)
                            {
                                // Every item of every editing segment is also put among the
                                // temporary objects.
                                p.TempDataManager.Objects.Add(data);
                            }
                        }
                        // 移動モードを可視線整形モードに次に移る

                        p.Environment.CreatingMode = PCBEnvironment.PCBCreatingMode.EditShare;
                        // The ID recorded is the parent's when the target has a parent, and the
                        // target's own ID otherwise.
                        p.Environment.IgnoreAndMustBeDeletedIds.Add((tempData.ParentData != null) ? tempData.ParentData.ID : tempData.ID);
                        ProcessNavigationObjects(p);         // 可視化矢印整形モードの初期実行
                        break;
                    }
                case PCBEnvironment.PCBCreatingMode.EditShare:      // 編集可視線 - clickPointとclickPointIndexを追加
                    {
                        // 作成中のBaseになっている一時セグメントを取得
                        var target = p.TempDataManager.RouteNodes.First();
                        var targetRouteSegments = target.EditingSegments;
                        // 長さのない要素を取り除く
                        foreach (var segment in targetRouteSegments.ToArray())
                        {
                            foreach (var item in segment.ToArray())
                            {
                                if (!item.IsHaveLengthLine())
                                {
                                    segment.Remove(item);
                                }
                            }
                            if (!segment.Any())
                            {
                                targetRouteSegments.Remove(segment);
                            }
                        }
                        // もし注目点をclickしたら
                        if (PathVertexLogic.IsHitTailRouteNode(target).Any())
                        {
                            // Appending zero or more fresh zero-length segments at the click lets
                            // the user continue drawing without merging.
                            target.EditingSegments.AddRange(CreateTempCreatingSegments(newPoint, tempData.SharedLineThickness, tempData.SharedLayer, target.EditingSegments.Count));
                            p.CommandManager.Commands.Refresh.Exucecute();
                            return OperationResult.OPERATIONRESULT_OK;
                        }
                        // The hit search and the merge run on tail, a clone of the route node,
                        // while target is the node that gets topped up whenever a merge attempt is
                        // abandoned.
                        var tail = target.Clone();
                        var voidd = p.DataManager.Objects[obj.TargetID] as AbstractVoid;
                        var area = voidd.GetArea();
                        var sharedLine = voidd.GetClearanceVectors();
                        var result = OutLineGridPointSetter(p.Environment.CreatingVoidClickPoint, obj.SnappingVertexIndex, tail, area, sharedLine);
                        // A changed point means the drawn path reached the outline; otherwise
                        // control falls through to fixing the segment at the end of this case.
                        if (p.Environment.CreatingVoidClickPoint != result.Type1)
                        {
                            // Items collected after the hit lie past the meeting point and are
                            // removed, and segments left empty are dropped from tail.
                            foreach (var segment in result.Type3.Keys)
                            {
                                foreach (var item in result.Type3[segment])
                                {
                                    segment.Remove(item);
                                }
                                if (!segment.Any())
                                {
                                    tail.EditingSegments.Remove(segment);
                                }
                            }
                            // The merge joins the drawn path from the recorded start vertex and
                            // point to the hit vertex and point; an empty result means no valid
                            // outline could be built, so drawing continues.
                            var changedVerteses = TryToMergeCreatingOutlineToVoidCommand.Instance.Execute(tail, voidd, p.Environment.CreatingVoidIndex,
                            p.Environment.CreatingVoidClickPoint, result.Type2, result.Type1, false);
                            if (!changedVerteses.Any())
                            {
                                target.EditingSegments.AddRange(CreateTempCreatingSegments(newPoint, tempData.SharedLineThickness, tempData.SharedLayer, target.EditingSegments.Count));
                                p.CommandManager.Commands.Refresh.Exucecute();
                                return OperationResult.OPERATIONRESULT_OK;
                            }

                            // The data changes that follow are made inside the section returned by
                            // CreateSection_SheetMultiEntryCommand, which is disposed when the
                            // using block ends.
                            using (p.CreateSection_SheetMultiEntryCommand())
                            {
                                p.GetOldPoint();
                                // もし注目点(グレー色矢印点)をclickしたら
                                if (PathVertexLogic.IsHitAllVertexes(changedVerteses.ToList(), false).Any())
                                {
                                    target.EditingSegments.AddRange(CreateTempCreatingSegments(newPoint, tempData.SharedLineThickness, tempData.SharedLayer, target.EditingSegments.Count));
                                    p.CommandManager.Commands.Refresh.Exucecute();
                                    return OperationResult.OPERATIONRESULT_OK;
                                }
                                // A true result means the new vertices break DRC or collide with a
                                // cutout, so nothing is written and drawing continues.
                                if (TransferFixedSegment(p, voidd, changedVerteses))
                                {
                                    target.EditingSegments.AddRange(CreateTempCreatingSegments(newPoint, tempData.SharedLineThickness, tempData.SharedLayer, target.EditingSegments.Count));
                                    p.CommandManager.Commands.Refresh.Exucecute();
                                    return OperationResult.OPERATIONRESULT_OK;
                                }
                                // Any parent footprint is kept here so it can be put back on the
                                // object stored under voidd.ID after the vertices are cleared and
                                // replaced.
                                FootPrint footPrint = new FootPrint();
                                if (voidd.ParentData is FootPrint)
                                {
                                    footPrint = voidd.ParentData as FootPrint;
                                }
                                p.CommandManager.Commands.ClearPathVertix.Exucecute(voidd.ID);
                                // 補助線を置き換えるvertexs
                                FixTempObjectsCommand.Instance.FixVoidVertexs(p, voidd.ID, changedVerteses);
                                if (voidd.ParentData is FootPrint)
                                {
                                    p.DataManager.Objects[voidd.ID].ParentData = footPrint;
                                }
                                // For a cutout, the cutout merge check runs on its parent void; a
                                // null parent skips the merge and the re-pour.
                                var mergeObj = voidd;
                                if (voidd.ItemTypeBit == PCBItemType.BitType.BIT_CUTOUT)
                                {
                                    mergeObj = voidd.ParentData as AbstractVoid;
                                }
                                if (mergeObj != null)
                                {
                                    //Cutout内包ボイド判定する
                                    MergeCopperWithCutoutCommand.Instance.Execute(p, mergeObj);
                                    // Each copper queued for recalculation is poured again, its
                                    // cache is cleared if its ID still exists, and then the queue
                                    // is emptied so the next edit starts with none.
                                    foreach (var id in p.Environment.TempEnv.CoppersNeedToBeREcalced)
                                    {
                                        PourToCopperCommand.Instance.Excecute(p, p.DataManager.Objects[id] as AbstractCopper, null, true);
                                        if (p.DataManager.Objects.AllObjectsContainsKey(id))
                                        {
                                            p.DataManager.Objects[id].ClearCache();
                                        }
                                    }
                                    p.Environment.TempEnv.CoppersNeedToBeREcalced.Clear();
                                }
                            }
                            p.ActiveDocument.ClearNavigationLine();       // 一時的な可視線全てを空にする
                            // If the edited object still exists, the mode is made ready again and
                            // editing restarts on it; otherwise the Select command runs.
                            if (p.DataManager.Objects.AllObjectsContainsKey(obj.TargetID))
                            {
                                manager.CurrentMode.MakeReady();
                                EditCopperOutlineCommand3.PrepareCopperOutlineEdit(p, p.DataManager.Objects[obj.TargetID]);
                                p.CommandManager.Commands.Refresh.Exucecute();
                            }
                            else
                            {
                                p.CommandManager.Commands.Select.Exucecute();
                            }
                            return OperationResult.OPERATIONRESULT_OK;
                        }
                        // Before the path reaches the outline, the current segments are fixed and
                        // two new zero-length segments are supplied at the click point.
                        target.FixEditingSegment();
                        target.EditingSegments.AddRange(CreateTempCreatingSegments(newPoint, tempData.SharedLineThickness, tempData.SharedLayer, target.EditingSegments.Count));
                        break;
                    }
            }
            p.CommandManager.Commands.Refresh.Exucecute();
            // A mouse move is replayed at OldMousePoint so move handling runs against the new
            // state immediately.
            p.CommandManager.Commands.MouseMove.Exucecute(p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y);
            return OperationResult.OPERATIONRESULT_OK;
        }
        #region プロパティ
        /// <summary>
        /// Reports EDIT_COPPEROUTLINE as the command type of this mode.
        /// </summary>
        public override PCBDetailCmdExecuteType CommandType => PCBDetailCmdExecuteType.EDIT_COPPEROUTLINE;
        #endregion
    }
    #endregion
}
