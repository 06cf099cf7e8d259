/*
 * Splits the selected drawing objects where they cross other selected objects. In a first pass,
 * each selected rectangle is replaced at once by line and arc objects built from its outline,
 * while every other selected ID passes through unchanged. A second pass uses Predict to classify
 * each collected object, then gathers its crossing points against every other selected object.
 * Lines and arcs are trimmed to their first piece, and the remaining pieces are added, through
 * command strings that are queued and only sent at the end. Poly routes are cut by
 * LineIntersection into point chains, which are created directly as new PolyRoute objects. After
 * that, the queued commands are sent, the temporary selection is rebuilt from the surviving old
 * and new IDs, and the view is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.PCB.Helper;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Collection;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class SplitAtIntersectionsCommand : OperationCommand
{
    /// <summary>
    /// Only the zero-parameter form does any work; any other count returns success with nothing
    /// changed.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return SplitSelectedAtIntersections(window, mgr);
        }
        return OperationResult.CommandExecuteSuccessed;
    }

    /// <summary>
    /// The zero-parameter case is forwarded to the SplitSelectedObjects command and reported as
    /// handled; any other count returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        var cnt = anal.Parameters.Count;

        switch (cnt)
        {
            case 0:
                window.CommandManager.Commands.SplitSelectedObjects.Exucecute();
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Lineオブジェクトに変換する
    /// </summary>
    /// <param name="dataCore">データコア</param>
    /// <param name="mgr">詳細コマンドモード管理</param>
    /// <returns></returns>
    public OperationResult SplitSelectedAtIntersections(IPCBDataCore dataCore, DetailCommandModeManager mgr)
    {
        // This section wraps the whole operation, including the AddLine, AddArc and DeleteObject
        // calls that the rectangle pass executes immediately.
        using (dataCore.CreateSection_SheetMultiEntryCommand())
        {
            // Shared by every object in the second pass; Intersection clears it before refilling
            // it, so it never carries points from one object to the next.
            var points = new List<PointL>();
            // Split commands are only collected here. As a result, while later objects are tested,
            // Intersection still reads the unsplit geometry of earlier ones.
            var commands = new List<string>();
            // Receives the IDs to split: each non-rectangle selected ID and each piece created
            // from a rectangle outline.
            var addedList = new List<int>();
            // The selection is copied to an array, so the loop walks a fixed list while its body
            // adds handles and deletes objects.
            var selectedID = dataCore.TempDataManager.SelectedIDs.ToArray();

            //矩形図形の線分分解
            foreach (var id in selectedID)
            {
                // IDs that no longer resolve to data are skipped.
                if (!dataCore.DataManager.DataDictionary.ContainsKey(id))
                {
                    continue;
                }
                var data = dataCore.DataManager.Objects[id];
                if (data.ItemType == PCBItemType.Rectangle)
                {
                    // New pieces get parent -1, unless footprint editing is on and the rectangle
                    // belongs to a FootPrint; in that case they are created under that footprint's
                    // ID.
                    int pID = -1;
                    if (dataCore.Environment.IsEditableFootPrintMode)
                    {
                        var fp = data.ParentData as FootPrint;
                        if (fp != null)
                        {
                            pID = fp.ID;
                        }
                    }
                    (data as Renrano.Data.PCB.Rectangle).GetLineSegments();
                    // Each outline segment is recreated as its own object, taking the rectangle's
                    // line type, thickness, layer and layer type.
                    var vecs = (data as Renrano.Data.PCB.Rectangle).GetOutline();
                    foreach (var vec in vecs)
                    {
                        if (vec is VectorLine)
                        {
                            dataCore.CommandManager.Commands.AddLine.Exucecute(pID,
                                vec.SharedStartPointX,
                                vec.SharedStartPointY,
                                vec.SharedEndPointX,
                                vec.SharedEndPointY,
                                data.SharedLineType,
                                data.SharedLineThickness,
                                data.SharedLayer,
                                data.SharedLayerType);
                        }
                        else if (vec is VectorArc)
                        {
                            dataCore.CommandManager.Commands.AddArc.Exucecute(pID,
                               vec.SharedPointX,
                               vec.SharedPointY,
                               vec.SharedRadius,
                               vec.SharedStartPointX,
                               vec.SharedStartPointY,
                               vec.SharedEndPointX,
                               vec.SharedEndPointY,
                               data.SharedLineType,
                               data.SharedLineThickness,
                               vec.SharedIsClockwise,
                               data.SharedLayer,
                               data.SharedLayerType);
                        }
                        else
                        {
                            // Outline segments that are neither VectorLine nor VectorArc get no
                            // object and no ID.
                            continue;
                        }
                        // Because AddLine or AddArc has just executed, LastAddedID is the new
                        // piece. The piece gets a Range|Ctrl handle and is queued for the
                        // splitting pass.
                        var addedID = dataCore.DataManager.Objects.LastAddedID;
                        dataCore.TempDataManager.AddHandle(dataCore.DataManager.Objects[addedID], ItemHandleType.Range | ItemHandleType.Ctrl);
                        addedList.Add(addedID);
                    }
                    // The rectangle is deleted only after all of its outline pieces exist.
                    dataCore.CommandManager.Commands.DeleteObject.Exucecute(id);
                }
                else
                {
                    addedList.Add(id);
                }
            }

            //線分変換
            foreach (var id in addedList)
            {
                // Skips IDs that have disappeared, such as deleted rectangles or pieces not found
                // in DataDictionary.
                if (!dataCore.DataManager.DataDictionary.ContainsKey(id))
                {
                    continue;
                }
                var data = dataCore.DataManager.DataDictionary[id];

                // Local predicates that capture data. Below, they remove crossing points that fall
                // exactly on the arc's own start point or end point.
                bool ArcExcludedCondition(PointL p) => p.X == data.SharedStartPointX && p.Y == data.SharedStartPointY;
                bool CircleExcludedCondition(PointL p) => p.X == data.SharedEndPointX && p.Y == data.SharedEndPointY;

                //線もしくは円の場合
                var shape = Predict(data);
                // Objects that Predict classes as Other are left untouched.
                if (shape != ShapeKind.Other)
                {
                    int pID = -1;
                    if (dataCore.Environment.IsEditableFootPrintMode)
                    {
                        var fp = data.ParentData as FootPrint;
                        if (fp != null)
                        {
                            pID = fp.ID;
                        }
                    }

                    //直線の場合
                    if (shape == ShapeKind.Line)
                    {
                        Intersection(dataCore, id, points); //相手となる図形の分割に使われる可能性のある座標を取得
                        // No crossings means the line stays as it is.
                        if (points.Count != 0)
                        {
                            //始点と終点をリストに追加
                            if (!points.Contains(new PointL(data.SharedStartPointX, data.SharedStartPointY)))
                            {
                                points.Add(new PointL(data.SharedStartPointX, data.SharedStartPointY));
                            }
                            if (!points.Contains(new PointL(data.SharedEndPointX, data.SharedEndPointY)))
                            {
                                points.Add(new PointL(data.SharedEndPointX, data.SharedEndPointY));
                            }

                            //オブジェクトが始点と終点以外に分割する座標を持っている場合は
                            //直線の分割処理を行う
                            if (points.Count > 2)
                            {
                                //X、Yの順に格納した座標リストを並び替え
                                points.Sort(PointLComparer.Instance);

                                //コマンドを使って直線を分けるように指示
                                //端点を移動させる
                                commands.Add(
                                    dataCore.CommandManager.Commands.SetStartPoint.GetCommandString(
                                        id, points[0].X, points[0].Y
                                        ));
                                commands.Add(
                                    dataCore.CommandManager.Commands.SetEndPoint.GetCommandString(
                                        id, points[1].X, points[1].Y
                                        ));
                                //i=1から始めるのは先ほどのを端点を移動させしたのを利用するため
                                for (int i = 1; i < points.Count - 1; i++)
                                {
                                    // Route objects are split into new routes that keep the net
                                    // name, thickness, cap and layer; other lines become AddLine
                                    // objects with the same line attributes.
                                    if (data.ItemType == PCBItemType.Route)
                                    {
                                        //i番目(基準点)とi+1番目()から新規のルート追加
                                        commands.Add(
                                            dataCore.CommandManager.Commands.AddRoute.GetCommandString(
                                                pID,
                                                data.SharedNetName,
                                                points[i].X,
                                                points[i].Y,
                                                points[i + 1].X,
                                                points[i + 1].Y,
                                                data.SharedLineThickness,
                                                data.SharedLineCap,
                                                data.SharedLayer
                                                ));
                                    }
                                    else
                                    {
                                        commands.Add(dataCore.CommandManager.Commands.AddLine.GetCommandString(
                                                pID,
                                                points[i].X,
                                                points[i].Y,
                                                points[i + 1].X,
                                                points[i + 1].Y,
                                                data.SharedLineType,
                                                data.SharedLineThickness,
                                                data.SharedLayer,
                                                data.SharedLayerType
                                                ));
                                    }
                                }
                            }
                        }
                    }
                    else if (shape == ShapeKind.Arc)
                    {
                        Intersection(dataCore, id, points); //相手となる図形の分割に使われる可能性のある座標を取得
                        var resources = new List<PointL>();
                        // The flag is set for closed shapes, meaning circles and arcs whose start
                        // and end angles are equal. For these, the last point must be joined back
                        // to the first, and the shape's own endpoint is not added.
                        var arc = false;
                        //始点と終点をリストに追加　円の場合は始点と終点は同一座標であるため除く
                        if (data.ItemType.Equals(PCBItemType.Circle))
                        {
                            // A closed shape needs at least two crossings to be cut; with fewer,
                            // continue moves straight on to the next object.
                            if (points.Count <= 1) continue;
                            arc = true;
                        }
                        else
                        {
                            //　円弧の場合は始点と終点が一致している場合は除く
                            if (data.SharedStartAngle == data.SharedEndAngle)
                            {
                                if (points.Count <= 1) continue;
                                arc = true;
                            }
                            else
                            {
                                // For an open arc, crossings at its own endpoints are dropped. If
                                // none remain, nothing is split; otherwise, both endpoints are
                                // added so the pieces cover the arc from end to end.
                                points.RemoveAll(ArcExcludedCondition);
                                points.RemoveAll(CircleExcludedCondition);
                                if (points.Count == 0) continue;
                                resources.Add(data.GetStartPoint());
                                resources.Add(data.GetEndPoint());
                            }
                        }
                        foreach (var item in points)
                        {
                            resources.Add(item);
                        }

                        // The points are ordered along the arc, using its center, endpoints,
                        // radius, angles and direction.
                        resources.Sort(PointLAngleComparer.Instance(
                            new PointL(data.SharedPointX, data.SharedPointY),
                            data.GetStartPoint(),
                            data.GetEndPoint(),
                            data.SharedRadius,
                            data.SharedStartAngle,
                            data.SharedEndAngle,
                            data.SharedIsClockwise));

                        // An open arc needs more than two points (two endpoints plus a crossing).
                        // A closed shape with exactly two crossings P and Q still yields two arcs:
                        // P to Q as the first piece, then the closing piece from Q to P.
                        if (resources.Count > 2 || (resources.Count == 2 & arc))
                        {
                            //円の場合は元々ある図形は削除
                            if (data.ItemType.Equals(PCBItemType.Circle))
                            {
                                commands.Add(
                                dataCore.CommandManager.Commands.DeleteObject.GetCommandString(
                                        id
                                        ));
                                commands.Add(dataCore.CommandManager.Commands.AddArc.GetCommandString(
                                        pID,
                                        data.SharedPointX,
                                        data.SharedPointY,
                                        data.SharedRadius,
                                        resources[0].X,
                                        resources[0].Y,
                                        resources[1].X,
                                        resources[1].Y,
                                        data.SharedLineType,
                                        data.SharedLineThickness,
                                        data.SharedIsClockwise,
                                        data.SharedLayer,
                                        data.SharedLayerType
                                        ));
                            }
                            else
                            {
                                commands.Add(
                                dataCore.CommandManager.Commands.SetStartPoint.GetCommandString(
                                        id,
                                        resources[0].X,
                                        resources[0].Y
                                        ));
                                commands.Add(
                                dataCore.CommandManager.Commands.SetEndPoint.GetCommandString(
                                        id,
                                        resources[1].X,
                                        resources[1].Y
                                        ));
                            }

                            data.CenterPoint();

                            // Each further consecutive pair becomes a new arc with the same
                            // center, radius and direction. ArcRoute objects use AddArcRoute,
                            // which keeps the net name.
                            for (int i = 1; i < resources.Count - 1; i++)
                            {
                                var p1resource = resources[i];
                                var p2resource = resources[i + 1];
                                if (data.ItemType == PCBItemType.ArcRoute)
                                {
                                    commands.Add(dataCore.CommandManager.Commands.AddArcRoute.GetCommandString(pID, data.SharedNetName, data.SharedPointX, data.SharedPointY, data.SharedRadius,
                                        p1resource.X, p1resource.Y, p2resource.X, p2resource.Y, data.SharedLineThickness, data.SharedIsClockwise, data.SharedLayer));
                                }
                                else
                                {
                                    commands.Add(dataCore.CommandManager.Commands.AddArc.GetCommandString(
                                        pID,
                                        data.SharedPointX,
                                        data.SharedPointY,
                                        data.SharedRadius,
                                        p1resource.X,
                                        p1resource.Y,
                                        p2resource.X,
                                        p2resource.Y,
                                        data.SharedLineType,
                                        data.SharedLineThickness,
                                        data.SharedIsClockwise,
                                        data.SharedLayer,
                                        data.SharedLayerType
                                        ));
                                }

                            }

                            //円弧オブジェクトの始点と終点の結線
                            if (arc)
                            {
                                var p1resource = resources[resources.Count - 1];
                                var p2resource = resources[0];
                                if (data.ItemType == PCBItemType.ArcRoute)
                                {
                                    commands.Add(dataCore.CommandManager.Commands.AddArcRoute.GetCommandString(pID, data.SharedNetName, data.SharedPointX, data.SharedPointY, data.SharedRadius,
                                        p1resource.X, p1resource.Y, p2resource.X, p2resource.Y, data.SharedLineThickness, data.SharedIsClockwise, data.SharedLayer));
                                }
                                else
                                {
                                    commands.Add(dataCore.CommandManager.Commands.AddArc.GetCommandString(
                                        pID,
                                        data.SharedPointX,
                                        data.SharedPointY,
                                        data.SharedRadius,
                                        p1resource.X,
                                        p1resource.Y,
                                        p2resource.X,
                                        p2resource.Y,
                                        data.SharedLineType,
                                        data.SharedLineThickness,
                                        data.SharedIsClockwise,
                                        data.SharedLayer,
                                        data.SharedLayerType
                                        ));
                                }

                            }
                        }
                    }
                    else if (shape == ShapeKind.PolyRoute)
                    {
                        // Poly routes are not queued as commands. Instead, each point chain from
                        // LineIntersection is created right away as a new PolyRoute.
                        var lineRoutes = new List<List<PointL>>();
                        LineIntersection(dataCore, id, data, shape, lineRoutes);
                        // Fewer than two chains means the poly route was not cut anywhere.
                        if (lineRoutes.Count >= 2)
                        {
                            var count = 0;
                            foreach (var setPRpoint in lineRoutes)
                            {
                                // Chains with fewer than two points cannot form a route, so they
                                // are skipped and not counted.
                                if (setPRpoint.Count >= 2)
                                {
                                    var pr = new PolyRoute(data.SharedNetName, data.SharedLineThickness, data.SharedLineCap, data.SharedLayer);
                                    foreach (var point in setPRpoint)
                                    {
                                        var px = pr.SharedPointXs;
                                        var py = pr.SharedPointYs;
                                        px.Add(point.X);
                                        py.Add(point.Y);
                                    }
                                    // A result above zero from FixObject counts as a successfully
                                    // created piece; the parent passed is -1.
                                    if (FixTempObjectsCommand.Instance.FixObject(dataCore, -1, pr) > 0) count++;
                                }
                            }
                            // The original is queued for deletion only when every chain produced
                            // an object. Otherwise, it stays alongside whichever pieces were
                            // created.
                            if (lineRoutes.Count == count) commands.Add(dataCore.CommandManager.Commands.DeleteObject.GetCommandString(id));
                        }
                    }
                }
            }

            // A set, so that IDs reported more than once below collapse into one.
            var addedIDs = new HashSet<int>(addedList);

            //コマンドリストに登録されているコマンドを送る
            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                // Commands are sent in the order they were queued, so each SetStartPoint and
                // SetEndPoint on an original runs before the new pieces of that object.
                foreach (var str in commands)
                {
                    dataCore.CommandManager.Send(str);
                    // After commands that add nothing, such as SetEndPoint or DeleteObject,
                    // LastAddedID repeats an earlier ID; the set absorbs these repeats.
                    addedIDs.Add(dataCore.DataManager.Objects.LastAddedID);
                }
            }

            dataCore.TempDataManager.Clear(true); //　オブジェクトが削除されたので、一時オブジェクト管理情報を削除（先に進める形になっているが、分割前の情報は残しておかないと再選択がおかしくなる）
            dataCore.TempDataManager.SelectedObjects.Clear(); //選択情報をクリア

            // Only IDs that still exist get handles, so deleted originals and deleted rectangles
            // are passed over.
            foreach (var item in addedIDs)
            {
                if (dataCore.DataManager.Objects.ContainsKey(item))
                {
                    dataCore.TempDataManager.AddHandle(dataCore.DataManager.Objects[item],
                        ItemHandleType.CirclrPoint | ItemHandleType.ShowObject | ItemHandleType.Ctrl); //新たに追加を行った線分を選択状態にする
                }
            }
        }

        // The refresh runs after the outer section has closed.
        dataCore.CommandManager.Commands.Refresh.Exucecute();

        return OperationResult.CommandExecuteSuccessed;
    }

    /// <summary>
    /// Checks run in a fixed order and the first match wins. Line shapes and line routes map to
    /// Line, poly routes to PolyRoute, and circles, arcs and arc routes to Arc; anything else maps
    /// to Other.
    /// </summary>
    private ShapeKind Predict(AbstractData p)
    {
        var isline = ShapeChecker.Instance.IsLineShape(p);
        if (isline)
        {
            return ShapeKind.Line;
        }
        var islineroute = ShapeChecker.Instance.IsLineRoute(p);
        if (islineroute)
        {
            return ShapeKind.Line;
        }
        var ispolyroute = ShapeChecker.Instance.IsPolyRoute(p);
        if (ispolyroute)
        {
            return ShapeKind.PolyRoute;
        }
        var iscircle = ShapeChecker.Instance.IsCircleShape(p);
        if (iscircle)
        {
            return ShapeKind.Arc;
        }
        var isarc = ShapeChecker.Instance.IsArcShape(p);
        if (isarc)
        {
            return ShapeKind.Arc;
        }
        var isarcroute = ShapeChecker.Instance.IsArcRoute(p);
        if (isarcroute)
        {
            return ShapeKind.Arc;
        }
        return ShapeKind.Other;
    }

    /// <summary>
    /// Fills res with each distinct point where the object id hits any other selected object that
    /// still exists. A poly route partner is split into its segments first, so each segment is
    /// tested on its own. Null results from GetHit are ignored.
    /// </summary>
    private void Intersection(IPCBDataCore dataCore, int id, List<PointL> res)
    {
        res.Clear();
        var data = dataCore.DataManager.DataDictionary[id];
        foreach (var concID in dataCore.TempDataManager.SelectedIDs)
        {
            if (id != concID)
            {
                if (dataCore.DataManager.DataDictionary.ContainsKey(concID))
                {
                    var concdata = dataCore.DataManager.DataDictionary[concID];
                    var concdatas = new List<AbstractData>();
                    if (concdata.ItemType == PCBItemType.PolyRoute)
                    {
                        concdatas.AddRange((concdata as PolyRoute).ToRoutes(false, LineCapType.Circle));//このポリルートの線分をバラす
                    }
                    else
                    {
                        concdatas.Add(concdata);
                    }
                    foreach (var item in concdatas)
                    {
                        var a = (data as IVectorData).GetHit(item as IVectorData);
                        if (a != null)
                        {
                            foreach (var p in a)
                            {
                                if (!res.Contains(p)) res.Add(p);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Cuts a poly route into chains of points wherever another selected object crosses it.
    /// lineRoutes ends up empty when data is not a PolyRoute.
    /// </summary>
    private void LineIntersection(IPCBDataCore dataCore, int id, AbstractData data, ShapeKind shape, List<List<PointL>> lineRoutes)
    {
        var iteratorLineRoutes = lineRoutes;
        iteratorLineRoutes.Clear(); //格納用のリストを初期化

        if (data.ItemType != PCBItemType.PolyRoute) return;

        //線分リストを作成、線分ごとに交点計算を行い検出する。
        var listLines = new List<List<Route>>() { (data as PolyRoute).ToRoutes(false, LineCapType.Square) };
        foreach (var concID in dataCore.TempDataManager.SelectedIDs)
        {
            if (id == concID || !dataCore.DataManager.DataDictionary.ContainsKey(concID)) continue;
            var conData = dataCore.DataManager.DataDictionary[concID];
            var conDatas = new List<AbstractData>();

            //入力する側の図形のタイプがポリルートならその線分をバラす
            if (conData.ItemType == PCBItemType.PolyRoute)
            {
                conDatas.AddRange((conData as PolyRoute).ToRoutes(false, LineCapType.Square));
            }
            else
            {
                conDatas.Add(conData);
            }

            //交点計算
            for (int j = 0; j < listLines.Count; j++)
            {
                var lstRoutes = listLines[j];
                for (int i = 0; i < lstRoutes.Count; i++) //横一線
                {
                    var route = lstRoutes[i];
                    foreach (var conData1 in conDatas) //縦一線
                    {
                        var ps = route.GetHit(conData1 as IVectorData);
                        if (ps == null) continue;
                        for (int k = 0; k < ps.Count; k++)
                        {
                            //交点が線分の始点座標と一致しなくなるまで行う
                            if (Renrano.Utility.Math.Instance.Diagonal(route.GetStartPoint(), ps[k]) == 0)
                                continue;
                            if (i == lstRoutes.Count - 1 && Renrano.Utility.Math.Instance.Diagonal(route.GetEndPoint(), ps[k]) == 0)
                                continue;
                            var newRoutesj = new List<Route>();
                            listLines.Add(newRoutesj);
                            // Cutting a segment at hit h: the segment keeps the part up to h, a
                            // clone starts at h, and the clone plus every later segment move into
                            // a new chain. Cutting continues from that chain.
                            var newRoutei = route.Clone(false) as Route;
                            route.SetEndPoint(ps[k]);
                            newRoutei.SetStartPoint(ps[k]);
                            newRoutesj.Add(newRoutei);
                            newRoutesj.AddRange(lstRoutes.GetRange(i + 1, lstRoutes.Count - i - 1));
                            lstRoutes.RemoveRange(i + 1, lstRoutes.Count - i - 1);
                            route = newRoutei;
                            lstRoutes = newRoutesj;
                            i = 0;
                        }
                    }
                }
            }
        }

        // Example: cutting (0,0)-(10,0)-(10,10) at (5,0) gives the chains [(0,0),(5,0)] and
        // [(5,0),(10,0),(10,10)].
        lineRoutes.Clear();
        foreach (var routes in listLines)
        {
            if (!routes.Any()) continue;
            var routePoints = new List<PointL>();
            lineRoutes.Add(routePoints);
            foreach (var route in routes)
            {
                // Zero-length segments add no start point, so no point is repeated; the end of the
                // last segment always closes the chain.
                if (route.Length > 0)
                {
                    routePoints.Add(route.GetStartPoint());
                }
            }
            // The chain is known to be non-empty here, so LastOrDefault returns its final segment.
            routePoints.Add(routes.LastOrDefault().GetEndPoint());
        }
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Runs only with no parameters, matching the only count that Execute and
        // ExecuteAtUnitConsideration act on.
        if (anal.Parameters.Count == 0)
        {
            return CommandEntryType.Run;
        }
        return CommandEntryType.Unknow;
    }

    public override string ToString()
    {
        return "ConvertToLineObject";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;

    /// <summary>
    /// Classification that Predict returns; it selects the line, arc or poly route branch of the
    /// splitting pass.
    /// </summary>
    private enum ShapeKind
    {
        Line,
        Arc,
        PolyRoute,
        Other
    }
}
