/*
 * Tracks the routes that meet at a grabbed point while that point is dragged, grouped into chains
 * (RouteChain) that are reshaped on each move. The constructor extends the caller's route list
 * with adjacent routes whose work flag is clear. It briefly adds routes missing from the temp
 * selection so chains can be built, builds one chain per side of the point when two routes meet
 * there (otherwise one chain per route), and marks chains whose last point reaches another object.
 * MoveBy turns an offset from the start into an absolute target for MoveTo. MoveTo either moves a
 * lone via stack, reshapes exactly two chains through TryMoveSegments and ResolveCrossing, or
 * hands the target to every chain. FinishMove clears the work flags, and Reset returns the group
 * to an empty state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command;

namespace Renrano.Command.PCB.DetailCommand
{
    public partial class MoveObjectCommand
    {
       
        /// <summary>
        /// 移動の途中で経路が作成された場合に経路の再セットを行う経路の情報クラス
        /// </summary>
        private partial class MoveRouteGroup
        {
            //コンストラクタ
            // point は移動前
            public MoveRouteGroup(Renrano.Interface.Manager.IPCBDataCore pcbData, System.Drawing.PointL point, List<Renrano.Data.PCB.Route> routes)
            {
                // Both fields start at the pre-move point. originPoint stays fixed as the base
                // that MoveBy adds offsets to, while startPoint follows each target that MoveTo
                // accepts when there is no via stack.
                this.originPoint = this.startPoint = point;
                // An existing list is kept, otherwise a new empty one is made; Reset sets the list
                // to null and AddSegment recreates it on demand, so the same null-or-list
                // convention holds throughout.
                this.MoveSegments = this.MoveSegments == null ? new List<MoveObjectCommand.RouteChain>() : this.MoveSegments;
                //なんちゃってバグ修正　繋がっている中間点を解除せずに別経路を入れる事出来ちゃうのでここで繋がった経路追加
                int routeCount = routes.Count;
                // Neighbours come from the master database around routes[0] at the pre-move point,
                // so the caller must pass at least one route or the List indexer throws.
                var adjacentObjects = MoveHandledObjectsCommand.Instance.GetAllAdjObjOfMasterDB(pcbData, routes[0], point.X, point.Y);
                bool seriesFlag = false;
                // The caller's list is extended in place, so after construction it also holds the
                // adjacent routes that were added here.
                for (int i = 0; i < adjacentObjects.Count; i++)
                {
                    var adjacentRoute = adjacentObjects[i] as Renrano.Data.PCB.Route;
                    // Only routes with a clear work flag are taken; non-route neighbours fail the
                    // as-cast and are skipped.
                    if (adjacentRoute != null && !MoveObjectCommand.Instance.GetWorkFlag(adjacentRoute))
                    {
                        bool exists = false;
                        // Duplicates are detected by ID against the entries the caller originally
                        // passed (the first routeCount items).
                        for (int j = 0; j < routeCount; j++)
                        {
                            if (routes[j].ID == adjacentRoute.ID)
                            {
                                exists = true;
                                break;
                            }
                        }
                        if (!exists)
                        {
                            routes.Add(adjacentRoute);
                        }
                    }
                }
                //TempSelectedObjectのみにあるデータはMoveObjectCommandで処理したのでフラグ管理してTempSelectedObject消す
                routeCount = routes.Count;
                // Holds the positions in routes of the entries this constructor put into the temp
                // selection, so that only those are removed at the end; routes that were already
                // selected stay selected.
                var tempAddedIndexes = new List<int>();
                for (int i = 0; i < routeCount; i++)
                {
                    int routeId = routes[i].ID;
                    // The temp selection is keyed by ID, so a route already present under its ID
                    // is left as is and is not recorded.
                    if (!pcbData.TempDataManager.SelectedObjects.ContainsKey(routeId))
                    {
                        pcbData.TempDataManager.SelectedObjects.Add(routes[i]);
                        tempAddedIndexes.Add(i);
                    }
                }
                // With exactly two routes meeting at the point, one ordered series through both is
                // built and cut between them, so each side becomes a chain that pivots on
                // startPoint.
                if (routeCount == 2)
                {
                    #region 経路として繋がっているのが2つの場合に直線的な値を取ってしまうのを回避
                    var first = routes[0];
                    var second = routes[1];
                    // Starts from the connected series that contains the first route; the
                    // seriesFlag output is not read afterwards.
                    var series = pcbData.GetSeriesRoute(first, out seriesFlag, false);
                    //端点がスクエアの場合はPolyRouteから経路を取り直す
                    if (first.SharedLineCap == Renrano.Type.LineCapType.Square)
                    {
                        // With square caps the series is rebuilt from the parent PolyRoute
                        // expanded with square caps. first.ParentData is expected to be a
                        // PolyRoute, since the as-cast result is dereferenced directly.
                        series.Clear();
                        var polyRoutes = (first.ParentData as Renrano.Data.PCB.PolyRoute).ToRoutes(false, Renrano.Type.LineCapType.Square);
                        // When the two routes belong to different PolyRoutes, both expansions are
                        // concatenated and GetContinuousRoute puts them into one connected order.
                        if (first.ParentData != second.ParentData)
                        {
                            var secondPoly = second.ParentData as Renrano.Data.PCB.PolyRoute;
                            polyRoutes.AddRange(secondPoly.ToRoutes(false, Renrano.Type.LineCapType.Square));
                            polyRoutes = InterpolationMoveRouteCommand.Instance.GetContinuousRoute(polyRoutes);
                        }

                        // Expanded pieces whose start and end coordinates exactly match first or
                        // second are replaced by those same objects, so the reference comparisons
                        // in the index search below can find them. All other pieces go into the
                        // series as the expanded objects.
                        for (int i = 0; i < polyRoutes.Count; i++)
                        {
                            var polyRoute = polyRoutes[i];
                            var start = polyRoute.GetStartPoint();
                            var end = polyRoute.GetEndPoint();
                            if (first.StartPointX == start.X && first.StartPointY == start.Y && first.EndPointX == end.X && first.EndPointY == end.Y)
                            {
                                series.Add(first);
                            }
                            else if (second.StartPointX == start.X && second.StartPointY == start.Y && second.EndPointX == end.X && second.EndPointY == end.Y)
                            {
                                series.Add(second);
                            }
                            else
                            {
                                series.Add(polyRoute);
                            }
                        }
                    }
                    //インデックス番号を取得
                    int firstIndex = -1;
                    int secondIndex = -1;
                    for (int i = 0; i < series.Count; i++)
                    {
                        if (series[i] == first)
                        {
                            firstIndex = i;
                        }
                        if (series[i] == second)
                        {
                            secondIndex = i;
                        }
                        if (firstIndex >= 0 && secondIndex >= 0)
                        {
                            break;
                        }
                    }
                    // If either route is missing from the series, it is appended and the whole
                    // series is reordered by GetContinuousRoute before the positions are searched
                    // again.
                    if (firstIndex < 0 || secondIndex < 0)
                    {
                        //対応する配列がない場合は配列の中に追加し配列を取得し直してインデックス番号を取り直す
                        if (firstIndex < 0)
                        {
                            series.Add(first);
                        }
                        if (secondIndex < 0)
                        {
                            series.Add(second);
                        }
                        var continuous = InterpolationMoveRouteCommand.Instance.GetContinuousRoute(series);
                        int continuousFirstIndex = -1;
                        int continuousSecondIndex = -1;
                        for (int i = 0; i < continuous.Count; i++)
                        {
                            if (continuous[i] == first)
                            {
                                continuousFirstIndex = i;
                            }
                            if (continuous[i] == second)
                            {
                                continuousSecondIndex = i;
                            }
                            if (continuousFirstIndex >= 0 && continuousSecondIndex >= 0)
                            {
                                break;
                            }
                        }
                        // When reordering still cannot place both routes, the constructor returns
                        // at this point with MoveSegments left as it was.
                        if (continuousFirstIndex < 0 || continuousSecondIndex < 0)
                        {
                            series.Clear();
                            continuous.Clear();
                            return;
                        }
                        firstIndex = continuousFirstIndex;
                        secondIndex = continuousSecondIndex;
                        // The series is refilled in continuous order so that firstIndex and
                        // secondIndex index into the same list that is split below.
                        series.Clear();
                        for (int i = 0; i < continuous.Count; i++)
                        {
                            series.Add(continuous[i]);
                        }
                        continuous.Clear();
                    }
                    //インデックス番号で前後に分けて配列に当てる
                    var firstSide = new List<Renrano.Data.PCB.Route>();
                    var secondSide = new List<Renrano.Data.PCB.Route>();
                    if (firstIndex < secondIndex)
                    {
                        for (int i = firstIndex; i >= 0; i--)
                        {
                            firstSide.Add(series[i]);
                        }
                        for (int i = secondIndex; i < series.Count; i++)
                        {
                            secondSide.Add(series[i]);
                        }
                    }
                    else
                    {
                        for (int i = secondIndex; i >= 0; i--)
                        {
                            secondSide.Add(series[i]);
                        }
                        for (int i = firstIndex; i < series.Count; i++)
                        {
                            firstSide.Add(series[i]);
                        }
                    }
                    // Only the series list is cleared; the route objects now live in firstSide and
                    // secondSide.
                    series.Clear();
                    //配列の中が空だったらコンストラクタ上で配列を作らないようにする
                    if (firstSide.Count > 0)
                    {
                        // A chain with fewer than two points cannot describe a segment, so it is
                        // dropped and not added to MoveSegments.
                        var firstChain = new MoveObjectCommand.RouteChain(firstSide, this.startPoint);
                        if (firstChain.GetPointCount() < 2)
                        {
                            firstChain = null;
                        }
                        else
                        {
                            this.MoveSegments.Add(firstChain);
                        }
                    }
                    // The second side is handled like the first, and both chains pivot on the same
                    // startPoint.
                    if (secondSide.Count > 0)
                    {
                        var secondChain = new MoveObjectCommand.RouteChain(secondSide, this.startPoint);
                        if (secondChain.GetPointCount() < 2)
                        {
                            secondChain = null;
                        }
                        else
                        {
                            this.MoveSegments.Add(secondChain);
                        }
                    }
                    #endregion
                }
                else
                {
                    //選択された分だけ経路となる配列に格納し部分分けして格納
                    for (int i = 0; i < routeCount; i++)
                    {
                        var route = routes[i];
                        var seriesRoutes = pcbData.GetSeriesRoute(route, out seriesFlag, false);
                        var chain = new MoveObjectCommand.RouteChain(seriesRoutes, this.startPoint);
                        if (chain.GetPointCount() < 2)
                        {
                            chain = null;
                            seriesRoutes.Clear();
                        }
                        else
                        {
                            this.MoveSegments.Add(chain);
                            seriesRoutes.Clear();
                        }
                    }
                }
                //接続先のオブジェクトがある経路に印を付ける
                for (int i = 0; i < this.MoveSegments.Count; i++)
                {
                    MoveObjectCommand.RouteChain segment = this.MoveSegments[i];
                    var connected = MoveObjectCommand.Instance.FindConnectingObject(pcbData, segment.GetNetName(), segment.GetLayer(), segment.GetLastPoint());
                    if (connected != null)
                    {
                        segment.SetMarked();
                    }
                }
                //TempSelectedObjectのみにあるデータはMoveObjectCommandで処理したのでフラグ管理してTempSelectedObject消す
                for (int i = 0; i < tempAddedIndexes.Count; i++)
                {
                    var route = routes[tempAddedIndexes[i]];
                    pcbData.TempDataManager.SelectedObjects.Remove(route);
                }
            }
            //配列の初期値、再定義
            public void Reset()
            {
                // FinishMove runs first because it needs MoveSegments and TargetViaStack, which
                // are cleared right after. long.MinValue in both points marks that no point is
                // set.
                this.FinishMove();
                this.MoveSegments?.Clear();
                this.MoveSegments = null;
                this.TargetViaStack = null;
                this.originPoint.X = this.startPoint.X = long.MinValue;
                this.originPoint.Y = this.startPoint.Y = long.MinValue;
            }
            //各経路の作業フラグを解除する
            public void FinishMove()
            {
                // Clears each chain's work flags and the via stack's flag; with a null list or no
                // via stack, that part is skipped.
                var segments = this.MoveSegments;
                if (segments != null)
                {
                    for (int i = 0; i < this.MoveSegments.Count; i++)
                    {
                        this.MoveSegments[i].ResetWorkFlags();
                    }
                }
                if (this.TargetViaStack != null)
                {
                    MoveObjectCommand.Instance.SetWorkFlag(this.TargetViaStack, false);
                }
            }
            //各値を取り出し移動する２
            public void ApplyMove(Renrano.Interface.Manager.IPCBDataCore pcbData)
            {
                // Each chain registers its routes into pcbData in list order; MoveSegments must be
                // non-null here.
                for (int i = 0; i < this.MoveSegments.Count; i++)
                {
                    MoveObjectCommand.RouteChain segment = this.MoveSegments[i];
                    segment.RegisterRoutes(pcbData);
                }
            }
            //メンバ変数に経路の情報を追加
            public void AddSegment(List<Renrano.Data.PCB.Route> routes)
            {
                // Unlike the constructor, the new chain is anchored on TargetViaStack rather than
                // on a point; the list is created if Reset left it null.
                if (this.MoveSegments == null)
                {
                    this.MoveSegments = new List<MoveObjectCommand.RouteChain>();
                }
                this.MoveSegments.Add(new MoveObjectCommand.RouteChain(routes, this.TargetViaStack));
            }
            //TempViastackのViastackであるかどうか
            public bool HasVia()
            {
                // True exactly when a target via stack is held.
                if (this.TargetViaStack != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            public bool HasNoVia()
            {
                return !this.HasVia();
            }
            //該当IDを含むかどうか
            public bool ContainsObject(int id)
            {
                // The via stack's ID is checked first, then each chain in order, so the first
                // match returns true.
                if (this.TargetViaStack != null)
                {
                    int viaStackId = this.TargetViaStack.ID;
                    int targetId = id;
                    if (viaStackId == targetId)
                    {
                        return true;
                    }
                }
                for (int i = 0; i < this.MoveSegments.Count; i++)
                {
                    if (this.MoveSegments[i].ContainsRouteId(id))
                    {
                        return true;
                    }
                }
                return false;
            }
            //移動開始時の座標
            public System.Drawing.PointL GetOriginPoint()
            {
                // The pre-move point; MoveTo does not change it, and after Reset it holds
                // long.MinValue in both coordinates.
                return this.originPoint;
            }
            //現在の基準座標
            public System.Drawing.PointL GetAnchorPoint()
            {
                // The anchor is the via stack's centre when one is held, otherwise startPoint,
                // which is the last target MoveTo accepted.
                long initialX = 0;
                long initialY = 0;
                System.Drawing.PointL anchor = new System.Drawing.PointL(initialX, initialY);
                if (this.TargetViaStack != null)
                {
                    anchor.X = this.TargetViaStack.CenterX;
                    anchor.Y = this.TargetViaStack.CenterY;
                }
                else
                {
                    anchor.X = this.startPoint.X;
                    anchor.Y = this.startPoint.Y;
                }
                return anchor;
            }
            //経路の情報を返す
            public Renrano.Data.PCB.Route GetFirstRoute()
            {
                // Returns null with no chains; otherwise it gives the first route of the first
                // chain.
                if (MoveSegments.Count < 1)
                {
                    return null;
                }
                return MoveSegments[0].GetFirstRoute();
            }

            #region  座標補正
            /// <summary>
            /// x and y are absolute target coordinates. The previous position is the via stack's
            /// centre or startPoint, so a via stack is moved by the difference between the target
            /// and where it is now.
            /// </summary>
            public void MoveTo(Renrano.Interface.Manager.IPCBDataCore pcbData, long x, long y, bool force = false)
            {
                //移動前の座標
                long previousX = 0;
                long previousY = 0;
                if (this.TargetViaStack != null)
                {
                    previousX = this.TargetViaStack.CenterX;
                    previousY = this.TargetViaStack.CenterY;
                }
                else
                {
                    previousX = this.startPoint.X;
                    previousY = this.startPoint.Y;
                }
                bool isSingle = false;
                int segmentCount = this.MoveSegments.Count;
                if (segmentCount < 1)
                {
                    // With no chains, only the via stack moves, if there is one. For example, a
                    // centre at (100,50) and a target of (130,40) gives Move(30,-10).
                    this.TargetViaStack?.Move(x - previousX, y - previousY);   //Viastack単体の場合は移動させて返す
                    return;
                }
                if (segmentCount == 1)
                {
                    isSingle = true;
                }
                // A single chain without a via stack is moved only when force is true; MoveBy
                // always passes false, so through MoveBy such a group stays still.
                if (segmentCount == 1 && this.TargetViaStack == null && !force) //クリック開始がViastackではなかった場合は返す
                {
                    return;
                }
                int count = this.MoveSegments.Count;
                // Two chains with no via stack are reshaped together. If TryMoveSegments fails,
                // the method returns before startPoint is updated, so the anchor stays at the last
                // accepted target.
                if (count == 2 && this.TargetViaStack == null)
                {
                    if (!this.TryMoveSegments(pcbData, x, y))
                    {
                        return;
                    }
                }
                else
                {
                    // In every other case each chain follows the target on its own; isSingle tells
                    // it that it is the only chain.
                    for (int i = 0; i < count; i++)
                    {
                        this.MoveSegments[i].ApplyMoveToRoutes(pcbData, x, y, this.TargetViaStack, isSingle);
                    }
                }
                // The via stack moves after the chains, so during ApplyMoveToRoutes the chains
                // still see it at its previous centre.
                if (this.TargetViaStack != null)
                {
                    this.TargetViaStack.Move(x - previousX, y - previousY);
                }
                else
                {
                    this.startPoint.X = x;
                    this.startPoint.Y = y;
                }
            }
            /// <summary>
            /// x and y are an offset from the start of the move, not a step. With originPoint
            /// (1000,2000), MoveBy(50,-20) targets (1050,1980), and calling it again with the same
            /// offset gives the same target.
            /// </summary>
            public void MoveBy(Renrano.Interface.Manager.IPCBDataCore pcbData, long x, long y)
            {
                long baseX = 0;
                long baseY = 0;
                if (this.TargetViaStack != null)
                {
                    // The base is read from the via stack stored in DataManager under the same ID,
                    // not from the TargetViaStack instance; that stored object must be a ViaStack.
                    var viaStack = pcbData.DataManager.Objects[this.TargetViaStack.ID] as Renrano.Data.PCB.ViaStack;
                    baseX = viaStack.CenterX;
                    baseY = viaStack.CenterY;
                }
                else
                {
                    baseX = this.originPoint.X;
                    baseY = this.originPoint.Y;
                }
                long targetX = baseX + x;
                long targetY = baseY + y;
                this.MoveTo(pcbData, targetX, targetY, false);
            }
            #endregion

            #region 接続優先順位の並び替えや経路の途中から移動した場合分習わせ
            /// <summary>
            /// Returns false when the chains cannot reach the target. With two chains, their
            /// start-to-end spans decide between the perpendicular corner handling in
            /// ResolveCrossing, the thickness-mismatch path, and snapping each chain onto the
            /// target.
            /// </summary>
            public bool TryMoveSegments(Renrano.Interface.Manager.IPCBDataCore pcbData, long x, long y)
            {
                bool result = true;
                bool applyNow = true;
                int segmentCount = this.MoveSegments.Count;
                if (segmentCount == 2)
                {
                    long firstStartX, firstStartY, firstEndX, firstEndY, secondStartX, secondStartY, secondEndX, secondEndY;
                    // GetEndPointCoords gives each chain's start and end; the differences are the
                    // chain's overall direction before the move.
                    this.MoveSegments[0].GetEndPointCoords(out firstStartX, out firstStartY, out firstEndX, out firstEndY);
                    long firstDx = firstEndX - firstStartX; //移動前の経路を取得
                    long firstDy = firstEndY - firstStartY;
                    this.MoveSegments[1].GetEndPointCoords(out secondStartX, out secondStartY, out secondEndX, out secondEndY);
                    long secondDx = secondEndX - secondStartX; //移動前の経路を取得
                    long secondDy = secondEndY - secondStartY;
                    bool isPerpendicular = false;
                    // && binds tighter than ||, so this is true when one span is vertical and the
                    // other horizontal. For example, first (0,0)→(100,0) and second (0,0)→(0,80)
                    // give firstDy 0 and secondDx 0.
                    if (firstDx == 0 && secondDy == 0 || firstDy == 0 && secondDx == 0)
                    {
                        isPerpendicular = true;
                    }
                    else if (firstDx != 0 && firstDy != 0 && secondDx != 0 && firstDy != 0)
                    {
                        // The product of the two slopes counts as perpendicular between -1.01 and
                        // -0.99. For example, spans (100,100) and (100,-100) give 1 × -1 = -1.
                        double slopeProduct = (double)firstDy / (double)firstDx * ((double)secondDy / (double)secondDx);
                        if (slopeProduct > -1.01 && slopeProduct < -0.99)
                        {
                            isPerpendicular = true;
                        }
                    }
                    // The first chain's start is the corner from which ResolveCrossing measures
                    // both legs.
                    System.Drawing.PointL basePoint;
                    basePoint.X = firstStartX;
                    basePoint.Y = firstStartY;
                    if (isPerpendicular)   //経路が直交している場合
                    {
                        System.Drawing.PointL firstEnd, secondEnd;
                        firstEnd.X = firstEndX;
                        firstEnd.Y = firstEndY;
                        secondEnd.X = secondEndX;
                        secondEnd.Y = secondEndY;
                        return this.ResolveCrossing(pcbData, basePoint, firstEnd, secondEnd, x, y);    //直交の時の処理
                    }
                    var firstRoute = this.MoveSegments[0].GetFirstRoute();
                    var secondRoute = this.MoveSegments[1].GetFirstRoute();
                    // Overlap is tested on the temp-selected copies looked up by the chains' first
                    // route IDs, while the thicknesses come from the chains' own routes.
                    var tempFirstRoute = pcbData.TempDataManager.SelectedObjects[firstRoute.ID] as Renrano.Data.PCB.Route;
                    var tempSecondRoute = pcbData.TempDataManager.SelectedObjects[secondRoute.ID] as Renrano.Data.PCB.Route;
                    if (MoveObjectCommand.AreRoutesOverlapping(tempFirstRoute, tempSecondRoute))    //接続した経路の比較　太さが違っていたらNG
                    {
                        long firstThickness = firstRoute.SharedLineThickness;
                        long secondThickness = secondRoute.SharedLineThickness;
                        if (firstThickness != secondThickness)
                        {
                            return this.MoveRoutesToIntersection(pcbData, basePoint, firstRoute, secondRoute, x, y);    //太さが違っていたら接続優先順位無視するとの結論が出た
                        }
                    }
                }
                // Every chain tries to snap onto the target, and the loop does not stop early, so
                // each chain runs TrySnapToLine even after one fails.
                for (int i = 0; i < segmentCount; i++)
                {
                    if (!this.MoveSegments[i].TrySnapToLine(pcbData, x, y))
                    {
                        result = false;
                    }
                }
                // Only when all chains succeed are they restored and the pending move applied
                // immediately; otherwise each chain saves its anchor and the move is refused.
                if (result) //経路を移動させる前に経路がたすき掛けになるなら返す
                {
                    for (int i = 0; i < segmentCount; i++)
                    {
                        this.MoveSegments[i].RestoreRoutes(pcbData);
                        this.MoveSegments[i].ApplyPendingMove(x, y, applyNow);
                    }
                }
                else
                {
                    for (int i = 0; i < segmentCount; i++)
                    {
                        this.MoveSegments[i].SaveAnchor();
                    }
                }
                return result;
            }
            /// <summary>
            /// Cuts the corner between two legs that share basePoint. A probe line through the
            /// target is intersected with both legs, and when both cross, each chain's endpoint at
            /// index 1 is moved to its crossing and the first chain's shadow routes are rebuilt
            /// between the two crossings. When the probe misses, it is clamped to the shorter leg's
            /// end and tried once more.
            /// </summary>
            private bool ResolveCrossing(Renrano.Interface.Manager.IPCBDataCore pcbData, System.Drawing.PointL basePoint, System.Drawing.PointL firstPoint, System.Drawing.PointL secondPoint, long x, long y)
            {
                long firstDx = firstPoint.X - basePoint.X;
                long firstDy = firstPoint.Y - basePoint.Y;
                long secondDx = secondPoint.X - basePoint.X;
                long secondDy = secondPoint.Y - basePoint.Y;
                System.Drawing.PointL lineStart, lineEnd;
                // Both probe ends start at the target and are then pushed apart along a diagonal.
                lineStart.X = lineEnd.X = x;
                lineStart.Y = lineEnd.Y = y;
                long cross1X, cross1Y, cross2X, cross2Y;
                if (firstDx == 0 && secondDy == 0) //一方の経路が縦、もう一方が横の場合
                {
                    bool signsDiffer = true;
                    // The spread is 100 times the vertical leg's length, which makes the probe
                    // reach far past both legs and act like an unbounded line through the target.
                    // For example, firstDy -500 gives a margin of 50000.
                    long margin = firstDy * 100;    //誤差補正用
                    if (margin < 0) { margin *= -1; }
                    // When the legs point with the same sign, the probe has slope -1, otherwise
                    // +1, so it cuts across the corner. For example, base (0,0), first (0,100),
                    // second (100,0) and target (30,40) give the line x+y=70, which crosses the
                    // legs at (0,70) and (70,0).
                    if (firstDy > 0 && secondDx > 0 || (firstDy < 0 && secondDx < 0))
                    {
                        signsDiffer = false;
                        lineStart.X = lineStart.X - margin;
                        lineStart.Y = lineStart.Y + margin;
                        lineEnd.X = lineEnd.X + margin;
                        lineEnd.Y = lineEnd.Y - margin;
                    }
                    else
                    {
                        lineStart.X = lineStart.X - margin;
                        lineStart.Y = lineStart.Y - margin;
                        lineEnd.X = lineEnd.X + margin;
                        lineEnd.Y = lineEnd.Y + margin;
                    }
                    bool hit1 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, firstPoint, lineStart, lineEnd, out cross1X, out cross1Y);
                    bool hit2 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, secondPoint, lineStart, lineEnd, out cross2X, out cross2Y);
                    if (hit1 && hit2) //通過点の交点で交わるなら接続関係を整理して返す
                    {
                        this.MoveSegments[0].RestoreRoutes(pcbData);
                        this.MoveSegments[1].RestoreRoutes(pcbData);
                        this.MoveSegments[0].UpdateRouteEndpoints(pcbData, 1, cross1X, cross1Y);
                        this.MoveSegments[1].UpdateRouteEndpoints(pcbData, 1, cross2X, cross2Y);
                        this.MoveSegments[0].RebuildShadowRoutes(cross2X, cross2Y, cross1X, cross1Y);
                        return true;
                    }
                    else //そうでない場合は理論的に足りてない経路に加える
                    {
                        // checkX is where the probe meets the horizontal line through basePoint,
                        // which is the second leg's line. With slope -1 it is x+(y-baseY), and
                        // with slope +1 it is x-(y-baseY).
                        long offset = y - basePoint.Y;
                        long checkX = basePoint.X;
                        if (signsDiffer)
                        {
                            checkX = x - offset;
                        }
                        else
                        {
                            checkX = x + offset;
                        }
                        // If that meeting point lies on or behind the base relative to the second
                        // leg's direction, the target is behind the corner. The chains are
                        // restored and the move is refused. For example, second dx 100 and target
                        // (-50,10) give checkX -40.
                        if ((secondDx > 0 && checkX <= basePoint.X) || (secondDx < 0 && checkX >= basePoint.X))
                        {
                            this.MoveSegments[0].RestoreRoutes(pcbData);
                            this.MoveSegments[1].RestoreRoutes(pcbData);
                            return false;
                        }
                        // Otherwise the probe, with the same slope, is moved to the end of the
                        // shorter leg (the second leg when both are equal). For example, legs of
                        // 100 up and 300 right put the probe through (0,100), which crosses the
                        // legs at (0,100) and (100,0).
                        long lengthA = firstDy;
                        if (lengthA < 0) { lengthA *= -1; }
                        long lengthB = secondDx;
                        if (lengthB < 0) { lengthB *= -1; }
                        if (lengthA < lengthB)
                        {
                            lineEnd = lineStart = firstPoint;
                            if (signsDiffer)
                            {
                                lineStart.X = lineStart.X - margin;
                                lineStart.Y = lineStart.Y - margin;
                                lineEnd.X = lineEnd.X + margin;
                                lineEnd.Y = lineEnd.Y + margin;
                            }
                            else
                            {
                                lineStart.X = lineStart.X - margin;
                                lineStart.Y = lineStart.Y + margin;
                                lineEnd.X = lineEnd.X + margin;
                                lineEnd.Y = lineEnd.Y - margin;
                            }
                        }
                        else
                        {
                            lineEnd = lineStart = secondPoint;
                            if (signsDiffer)
                            {
                                lineStart.X = lineStart.X - margin;
                                lineStart.Y = lineStart.Y - margin;
                                lineEnd.X = lineEnd.X + margin;
                                lineEnd.Y = lineEnd.Y + margin;
                            }
                            else
                            {
                                lineStart.X = lineStart.X - margin;
                                lineStart.Y = lineStart.Y + margin;
                                lineEnd.X = lineEnd.X + margin;
                                lineEnd.Y = lineEnd.Y - margin;
                            }
                        }
                        // The clamped probe passes through a leg end, so both legs are crossed
                        // again and the same endpoint update applies; a miss falls through to
                        // return false.
                        hit1 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, firstPoint, lineStart, lineEnd, out cross1X, out cross1Y);
                        hit2 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, secondPoint, lineStart, lineEnd, out cross2X, out cross2Y);
                        if (hit1 && hit2)
                        {
                            this.MoveSegments[0].RestoreRoutes(pcbData);
                            this.MoveSegments[1].RestoreRoutes(pcbData);
                            this.MoveSegments[0].UpdateRouteEndpoints(pcbData, 1, cross1X, cross1Y);
                            this.MoveSegments[1].UpdateRouteEndpoints(pcbData, 1, cross2X, cross2Y);
                            this.MoveSegments[0].RebuildShadowRoutes(cross2X, cross2Y, cross1X, cross1Y);
                            return true;
                        }
                    }
                    return false;
                }
                else if (firstDy == 0 && secondDx == 0) //一方の経路が横、もう一方が縦の場合
                {
                    bool signsDiffer = true;
                    long margin = firstDx * 100;    //誤差補正用
                    if (margin < 0) { margin *= -1; }
                    if (firstDx > 0 && secondDy > 0 || (firstDx < 0 && secondDy < 0))
                    {
                        signsDiffer = false;
                        lineStart.X = lineStart.X - margin;
                        lineStart.Y = lineStart.Y + margin;
                        lineEnd.X = lineEnd.X + margin;
                        lineEnd.Y = lineEnd.Y - margin;
                    }
                    else
                    {
                        lineStart.X = lineStart.X - margin;
                        lineStart.Y = lineStart.Y - margin;
                        lineEnd.X = lineEnd.X + margin;
                        lineEnd.Y = lineEnd.Y + margin;
                    }
                    // Same probe-and-crossing test as the vertical-first case, with the slope
                    // picked from the signs of firstDx and secondDy.
                    bool hit1 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, firstPoint, lineStart, lineEnd, out cross1X, out cross1Y);
                    bool hit2 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, secondPoint, lineStart, lineEnd, out cross2X, out cross2Y);
                    if (hit1 && hit2) //通過点の交点で交わるなら接続関係を整理して返す
                    {
                        this.MoveSegments[0].RestoreRoutes(pcbData);
                        this.MoveSegments[1].RestoreRoutes(pcbData);
                        this.MoveSegments[0].UpdateRouteEndpoints(pcbData, 1, cross1X, cross1Y);
                        this.MoveSegments[1].UpdateRouteEndpoints(pcbData, 1, cross2X, cross2Y);
                        this.MoveSegments[0].RebuildShadowRoutes(cross2X, cross2Y, cross1X, cross1Y);
                        return true;
                    }
                    else //そうでない場合は理論的に足りてない経路に加える
                    {
                        // As before, checkX is where the probe meets the horizontal through
                        // basePoint, here compared against the first leg's direction.
                        long offset = y - basePoint.Y;
                        long checkX = basePoint.X;
                        if (signsDiffer)
                        {
                            checkX = x - offset;
                        }
                        else
                        {
                            checkX = x + offset;
                        }
                        if ((firstDx > 0 && checkX <= basePoint.X) || (firstDx < 0 && checkX >= basePoint.X))
                        {
                            this.MoveSegments[0].RestoreRoutes(pcbData);
                            this.MoveSegments[1].RestoreRoutes(pcbData);
                            return false;
                        }
                        // The probe is clamped to the end of the shorter leg, comparing the
                        // horizontal first leg with the vertical second leg.
                        long lengthA = firstDx;
                        if (lengthA < 0) { lengthA *= -1; }
                        long lengthB = secondDy;
                        if (lengthB < 0) { lengthB *= -1; }
                        if (lengthA < lengthB)
                        {
                            lineEnd = lineStart = firstPoint;
                            if (signsDiffer)
                            {
                                lineStart.X = lineStart.X - margin;
                                lineStart.Y = lineStart.Y - margin;
                                lineEnd.X = lineEnd.X + margin;
                                lineEnd.Y = lineEnd.Y + margin;
                            }
                            else
                            {
                                lineStart.X = lineStart.X - margin;
                                lineStart.Y = lineStart.Y + margin;
                                lineEnd.X = lineEnd.X + margin;
                                lineEnd.Y = lineEnd.Y - margin;
                            }
                        }
                        else
                        {
                            lineEnd = lineStart = secondPoint;
                            if (signsDiffer)
                            {
                                lineStart.X = lineStart.X - margin;
                                lineStart.Y = lineStart.Y - margin;
                                lineEnd.X = lineEnd.X + margin;
                                lineEnd.Y = lineEnd.Y + margin;
                            }
                            else
                            {
                                lineStart.X = lineStart.X - margin;
                                lineStart.Y = lineStart.Y + margin;
                                lineEnd.X = lineEnd.X + margin;
                                lineEnd.Y = lineEnd.Y - margin;
                            }
                        }
                        hit1 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, firstPoint, lineStart, lineEnd, out cross1X, out cross1Y);
                        hit2 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, secondPoint, lineStart, lineEnd, out cross2X, out cross2Y);
                        if (hit1 && hit2)
                        {
                            this.MoveSegments[0].RestoreRoutes(pcbData);
                            this.MoveSegments[1].RestoreRoutes(pcbData);
                            this.MoveSegments[0].UpdateRouteEndpoints(pcbData, 1, cross1X, cross1Y);
                            this.MoveSegments[1].UpdateRouteEndpoints(pcbData, 1, cross2X, cross2Y);
                            this.MoveSegments[0].RebuildShadowRoutes(cross2X, cross2Y, cross1X, cross1Y);
                            return true;
                        }
                    }
                    return false;
                }
                // Reached only when the legs are not an axis-aligned pair. A zero dx yields
                // infinity or NaN in double arithmetic, and both fail the range tests below, which
                // leads to false.
                double firstSlope = (double)firstDy / (double)firstDx;
                double secondSlope = (double)secondDy / (double)secondDx;
                double absFirstSlope = firstSlope;
                double absSecondSlope = secondSlope;
                if (absFirstSlope < 0)
                {
                    absFirstSlope *= -1;
                }
                if (absSecondSlope < 0)
                {
                    absSecondSlope *= -1;
                }
                // Both legs lie within 1% of 45 degrees. When their dx values share a sign, the
                // probe is stretched vertically through the target; when their dy values share a
                // sign, it is stretched horizontally. For example, base (0,0), legs to (100,100)
                // and (100,-100), and target (40,5) give crossings at (40,40) and (40,-40).
                if (absFirstSlope > 0.99 && absFirstSlope < 1.01 && absSecondSlope > 0.99 && absSecondSlope < 1.01)
                {
                    long margin = firstDx * 100;  //誤差補正1
                    if (margin < 0)
                    {
                        margin *= -1;
                    }
                    if (firstDx > 0 && secondDx > 0 || (firstDx < 0 && secondDx < 0))
                    {
                        lineStart.Y -= margin;  //誤差補正の為に経路は極小分開ける
                        lineEnd.Y += margin;  //誤差補正の為に経路は極小分開ける
                    }
                    if (firstDy > 0 && secondDy > 0 || (firstDy < 0 && secondDy < 0))
                    {
                        lineStart.X -= margin;  //誤差補正の為に経路は極小分開ける
                        lineEnd.X += margin;  //誤差補正の為に経路は極小分開ける
                    }
                    //閾値超えて交点作っちゃうから確認で補正入れとく
                    bool hit1 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, firstPoint, lineStart, lineEnd, out cross1X, out cross1Y);
                    bool hit2 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, secondPoint, lineStart, lineEnd, out cross2X, out cross2Y);
                    if (hit1 && hit2)
                    {
                        this.MoveSegments[0].RestoreRoutes(pcbData);
                        this.MoveSegments[1].RestoreRoutes(pcbData);
                        this.MoveSegments[0].UpdateRouteEndpoints(pcbData, 1, cross1X, cross1Y);
                        this.MoveSegments[1].UpdateRouteEndpoints(pcbData, 1, cross2X, cross2Y);
                        this.MoveSegments[0].RebuildShadowRoutes(cross2X, cross2Y, cross1X, cross1Y);
                        return true;
                    }
                    // On a miss, a target on or behind the base along the shared direction is
                    // refused. Otherwise the probe is moved to the shorter leg's extent. For
                    // example, firstDx 100 and secondDx 60 put it at base.X+60.
                    if (firstDx > 0 && secondDx > 0)
                    {
                        if (x <= basePoint.X)
                        {
                            this.MoveSegments[0].RestoreRoutes(pcbData);
                            this.MoveSegments[1].RestoreRoutes(pcbData);
                            return false;
                        }
                        long limit = basePoint.X + firstDx;
                        if (firstDx > secondDx)
                        {
                            limit = basePoint.X + secondDx;
                        }
                        lineStart.X = lineEnd.X = limit;
                    }
                    else if (firstDx < 0 && secondDx < 0)
                    {
                        if (x >= basePoint.X)
                        {
                            this.MoveSegments[0].RestoreRoutes(pcbData);
                            this.MoveSegments[1].RestoreRoutes(pcbData);
                            return false;
                        }
                        long limit = basePoint.X + firstDx;
                        if (firstDx < secondDx)
                        {
                            limit = basePoint.X + secondDx;
                        }
                        lineStart.X = lineEnd.X = limit;
                    }
                    else if (firstDy > 0 && secondDy > 0)
                    {
                        if (y <= basePoint.Y)
                        {
                            this.MoveSegments[0].RestoreRoutes(pcbData);
                            this.MoveSegments[1].RestoreRoutes(pcbData);
                            return false;
                        }
                        long limit = basePoint.Y + firstDy;
                        if (firstDy > secondDy)
                        {
                            limit = basePoint.Y + secondDy;
                        }
                        lineStart.Y = lineEnd.Y = limit;
                    }
                    else if (firstDy < 0 && secondDy < 0)
                    {
                        if (y >= basePoint.Y)
                        {
                            this.MoveSegments[0].RestoreRoutes(pcbData);
                            this.MoveSegments[1].RestoreRoutes(pcbData);
                            return false;
                        }
                        long limit = basePoint.Y + firstDy;
                        if (firstDy < secondDy)
                        {
                            limit = basePoint.Y + secondDy;
                        }
                        lineStart.Y = lineEnd.Y = limit;
                    }
                    // One more crossing test with the clamped probe; a miss returns false.
                    hit1 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, firstPoint, lineStart, lineEnd, out cross1X, out cross1Y);
                    hit2 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, secondPoint, lineStart, lineEnd, out cross2X, out cross2Y);
                    if (hit1 && hit2)
                    {
                        this.MoveSegments[0].RestoreRoutes(pcbData);
                        this.MoveSegments[1].RestoreRoutes(pcbData);
                        this.MoveSegments[0].UpdateRouteEndpoints(pcbData, 1, cross1X, cross1Y);
                        this.MoveSegments[1].UpdateRouteEndpoints(pcbData, 1, cross2X, cross2Y);
                        this.MoveSegments[0].RebuildShadowRoutes(cross2X, cross2Y, cross1X, cross1Y);
                        return true;
                    }
                    return false;
                }
                else if ((firstSlope * secondSlope) > -1.01 && (firstSlope * secondSlope) < -0.99)    //誤差込み -1より-1いかなら垂直に近いと判断
                {
                    long absFirstDx = firstDx;
                    long absFirstDy = firstDy;
                    if (absFirstDx < 0) { absFirstDx *= -1; }
                    if (absFirstDy < 0) { absFirstDy *= -1; }
                    long targetX;
                    if (secondPoint.X < basePoint.X)
                    {
                        targetX = basePoint.X - absFirstDy;
                    }
                    else
                    {
                        targetX = basePoint.X + absFirstDy;
                    }
                    long targetY;
                    if (secondPoint.Y < basePoint.Y)
                    {
                        targetY = basePoint.Y - absFirstDx;
                    }
                    else
                    {
                        targetY = basePoint.Y + absFirstDx;
                    }
                    long offsetX = targetX - firstPoint.X;
                    long offsetY = targetY - firstPoint.Y;
                    // Here the probe reaches only one offset each way from the target, not a 100×
                    // margin, so a target far from the legs can miss them.
                    lineStart.X = lineEnd.X = x;
                    lineStart.Y = lineEnd.Y = y;
                    lineStart.X -= offsetX;
                    lineStart.Y -= offsetY;
                    lineEnd.X += offsetX;
                    lineEnd.Y += offsetY;
                    bool crossed1 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, firstPoint, lineStart, lineEnd, out cross1X, out cross1Y);
                    bool crossed2 = Renrano.Utility.Calc.CrossTest.Instance.LineToLine(basePoint, secondPoint, lineStart, lineEnd, out cross2X, out cross2Y);
                    if (crossed1 && crossed2)
                    {
                        this.MoveSegments[0].RestoreRoutes(pcbData);
                        this.MoveSegments[1].RestoreRoutes(pcbData);
                        this.MoveSegments[0].UpdateRouteEndpoints(pcbData, 1, cross1X, cross1Y);
                        this.MoveSegments[1].UpdateRouteEndpoints(pcbData, 1, cross2X, cross2Y);
                        this.MoveSegments[0].RebuildShadowRoutes(cross2X, cross2Y, cross1X, cross1Y);
                        return true;
                    }
                }
                // Any other angle, or a missed probe in the near-perpendicular case, ends here
                // with false, and the chains are not restored here.
                return false;
            }
            #endregion
        }
    }
}
