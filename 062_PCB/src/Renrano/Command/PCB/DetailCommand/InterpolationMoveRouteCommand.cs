using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Data.PCB.InterpolationWire;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Math = Renrano.Utility.Math;
using Route = Renrano.Data.PCB.Route;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Keeps no geometry of its own: apart from the singleton reference and a counter, every method
    /// works on the IPCBDataCore and MoveRouteInterpolationInfo it is given, so all callers can
    /// share the one instance from Instance.
    /// </summary>
    public class InterpolationMoveRouteCommand
    {
        private static InterpolationMoveRouteCommand _instance;
        /// <summary>
        /// Set to zero by the delegate built in GetNewGetMovedPoint each time that delegate runs.
        /// </summary>
        private int _recursionCounter;


        /// <summary>
        /// Private so that Instance is the only way to obtain an object.
        /// </summary>
        private InterpolationMoveRouteCommand()
        {
        }

        public static InterpolationMoveRouteCommand Instance
        {
            get
            {
                // Created on the first read and returned unchanged on every later read.
                if (_instance == null)
                {
                    _instance = new InterpolationMoveRouteCommand();
                }
                return InterpolationMoveRouteCommand._instance;
            }
        }

        /// <summary>
        /// Turns an absolute logical cursor position into a displacement from
        /// window.Environment.MoveStartPoint. For example, a start of (100, 200) and a cursor at
        /// (150, 180) give dx = 50 and dy = -20.
        /// </summary>
        public void Execute(IPCBDataCore window, PointL nowLogicPoint)
        {
            long dx = nowLogicPoint.X - window.Environment.MoveStartPoint.X;
            long dy = nowLogicPoint.Y - window.Environment.MoveStartPoint.Y;
            Execute(window, dx, dy);
        }

        /// <summary>
        /// Handles one drag step. Via or junction moves and route-segment moves go to
        /// MoveObjectCommand, which then updates the temp data and repaints. Every other case
        /// rebuilds the interpolation infos and reshapes each route through ExecutePrvMethod, with
        /// no Refresh call here.
        /// </summary>
        public void Execute(IPCBDataCore window, long dx, long dy)
        {
            // In repeated-object-move mode this command leaves the preview untouched and returns
            // at once.
            if (window.CommandManager.CurrentType == PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY)
            {
                return;
            }

            // The via branch and the route-segment branch each return after repainting, so at most
            // one of the three paths runs per call.
            if (MoveObjectCommand.Instance.IsMovingViasOrJunctions())
            {
                MoveObjectCommand.Instance.ExecuteMovingViaOrJunctionDxy(window, dx, dy);
                MoveObjectCommand.Instance.updateTempDataMgr(window);
                window.Refresh();
                return;
            }

            if (MoveObjectCommand.Instance.IsMovingRouteSeg())
            {
                MoveObjectCommand.Instance.ExecuteMovingRouteSegDxy(window, dx, dy);
                MoveObjectCommand.Instance.updateTempDataMgr(window);
                window.Refresh();
                return;
            }

            // Rebuilds window.Environment.MoveRouteInterpolationInfoGroup before the loop below
            // reads it.
            MoveObjectCommand.Instance.CreateRouteLowLevelInterpolationInfos(window);

            // Every entry receives the same raw dx and dy; each entry adjusts them for its own
            // route inside ExecutePrvMethod.
            foreach (MoveRouteInterpolationInfo item in window.Environment.MoveRouteInterpolationInfoGroup)
            {
                ExecutePrvMethod(window, dx, dy, item);
            }
        }

        /// <summary>
        /// Reshapes one moving route for a drag of (ddX, ddY) and writes the result into
        /// window.TempDataManager. It writes the route itself (line or arc, with the same ID) and
        /// each object attached at its two ends. With square caps it also writes poly routes
        /// rebuilt from all temp routes. It returns early, without touching temp data, when info
        /// has no MoveRoute or when the new ends of an arc would run backwards along its
        /// neighbours.
        /// </summary>
        public void ExecutePrvMethod(IPCBDataCore window, long ddX, long ddY, MoveRouteInterpolationInfo info)
        {
            // Without a route there is nothing to reshape, and the info is left as it is.
            if (info.MoveRoute == null)
            {
                return;
            }
            // For an arc, the displacement becomes the vector from the midpoint of its chord to
            // the cursor. Example: ends (0,0) and (100,0), MoveStartPoint (40,10) and dd (10,5)
            // put the cursor at (50,15), so dd becomes (0,15).
            if (info.MoveRoute.ItemType == PCBItemType.ArcRoute)
            {
                ddX = window.Environment.MoveStartPoint.X + ddX - (info.MoveRoute.SharedStartPointX + info.MoveRoute.SharedEndPointX) / 2;
                ddY = window.Environment.MoveStartPoint.Y + ddY - (info.MoveRoute.SharedStartPointY + info.MoveRoute.SharedEndPointY) / 2;
            }
            // These initial values are overwritten by the out parameters of the next call.
            long dx = ddX;
            long dy = ddY;
            // Keeps only the part of the displacement that is perpendicular to the route, so
            // sliding the cursor along the route's own direction does not move it.
            ExchangeDxDyDueMoveType(info, ddX, ddY, out dx, out dy);
            // The delegate resets _recursionCounter and calls GetMovedPoint with the axes and stop
            // flags held in info. It returns the candidate new start as Type1 and the candidate
            // new end as Type2.
            var GetMovedPoint = GetNewGetMovedPoint(window, info);
            Pair<PointL, PointL> pair = GetMovedPoint(dx, dy);
            PointL startPoint = pair.Type1;
            PointL endPoint = pair.Type2;
            // A start with nothing attached makes the end side stop on its Axis90, and a free end
            // does the same for the start side. These flags are set after the candidates were
            // computed, so they first take effect on a later GetMovedPoint call for this same
            // info.
            if (info.StartPointObjects.Count < 1)
            {
                info.ShouldStopByEndPointAxis90 = true;
            }
            if (info.EndPointObjects.Count < 1)
            {
                info.ShouldStopByStartPointAxis90 = true;
            }
            // The route's current ends, used only to find out which end of each neighbour touches
            // the route.
            PointL spnt = info.MoveRoute.GetStartPoint();
            PointL epnt = info.MoveRoute.GetEndPoint();

            // (xs, ys) and (xe, ye) start as the route's own ends. Below, they are replaced by the
            // far point of the first attached object on each side, which gives the fixed points
            // that the neighbours pivot about.
            long xs = info.MoveRoute.SharedStartPointX;
            long xe = info.MoveRoute.SharedEndPointX;
            long ys = info.MoveRoute.SharedStartPointY;
            long ye = info.MoveRoute.SharedEndPointY;
            // The comment below notes that the attached object may be of a different type from the
            // route; only its shared start and end coordinates are read.
            if (info.StartPointObjects.Count > 0)
            {
                //引き出し線nearを配置した場所など。
                //SharedStart はtypeが違うかも。
                AbstractData abs = info.StartPointObjects[0].Type1;

                // When the neighbour starts at the route's start, its end is taken as the far
                // point. In every other case its start point is taken.
                if (abs.GetStartPoint() == spnt)
                {
                    xs = abs.SharedEndPointX;
                    ys = abs.SharedEndPointY;
                }
                else
                {
                    xs = abs.SharedStartPointX;
                    ys = abs.SharedStartPointY;
                }


            }
            if (info.EndPointObjects.Count > 0)
            {
                AbstractData abe = info.EndPointObjects[0].Type1;

                if (abe.GetStartPoint() == epnt)
                {
                    xe = abe.SharedEndPointX;
                    ye = abe.SharedEndPointY;
                }
                else
                {
                    xe = abe.SharedStartPointX;
                    ye = abe.SharedStartPointY;
                }

            }
            // Tests whether the start-side neighbour line, from its far point to the new start,
            // crosses the end-side neighbour line, from its far point to the new end. If they
            // cross, the moved segment has been squeezed out and both ends collapse onto the
            // crossing (tx, ty).
            bool isCross = CrossTest.Instance.LineToLine(xs, ys, startPoint.X, startPoint.Y, xe, ye, endPoint.X, endPoint.Y, out long tx, out long ty);
            // A zero-length result is accepted as it stands and stored as the last valid pair.
            // isCross is forced to true so that the neighbour search below is skipped.
            if (endPoint == startPoint)
            {
                info.LastValidSpnt = startPoint;
                info.LastValidEpnt = endPoint;
                isCross = true;
            }
            else if (isCross)
            {
                // PointL is a value type (it is used as PointL? in this class), so startPoint and
                // endPoint hold separate copies of the crossing.
                startPoint = new PointL(tx, ty); endPoint = startPoint;

                info.LastValidSpnt = startPoint;
                info.LastValidEpnt = endPoint;
            }
            else
            {
                // There is no direct crossing. Each neighbour is looked up again in the master
                // data, and the route next to its far point is tested against the opposite side's
                // new line. On a hit, that far point is kept as one end and the other end moves to
                // the crossing.
                Route r1 = null;
                Route r2 = null;
                foreach (var it in info.StartPointObjects)
                {
                    var ss = it.Type1;
                    if (ss == null)
                    {
                        continue;
                    }
                    // Neighbours that are null or missing from the master data are skipped, as are
                    // those with no adjacent route there.
                    if (!window.DataManager.Objects.ContainsKey(ss.ID))
                    {
                        continue;
                    }
                    // Uses the master copy, so the far point is the neighbour's original position
                    // and not one written to temp data by an earlier drag step.
                    ss = window.DataManager.Objects[ss.ID];
                    PointL aps;
                    // Same rule as above: if the neighbour starts where the route starts, its end
                    // is the far point; otherwise its start is.
                    if (info.MoveRoute.GetStartPoint() == ss.GetStartPoint())
                    {
                        aps = ss.GetEndPoint();
                    }
                    else
                    {
                        aps = ss.GetStartPoint();
                    }
                    // Asks MoveHandledObjectsCommand for the master-data route next to ss at aps;
                    // r1 is used only for the crossing test below.
                    r1 = MoveHandledObjectsCommand.Instance.GetAdjRouteObjOfMasterDB(window, ss, aps.X, aps.Y);
                    if (r1 == null)
                    {
                        continue;

                    }
                    isCross = CrossTest.Instance.LineToLine(r1.StartPointX, r1.StartPointY, r1.EndPointX, r1.EndPointY, xe, ye, endPoint.X, endPoint.Y, out tx, out ty);
                    if (isCross)
                    {
                        // endPoint is a local value, so assigning X and Y here changes only the
                        // candidate and no stored object.
                        startPoint = aps; endPoint.X = tx; endPoint.Y = ty;
                    }


                }

                // Mirrors the loop above for the end side. It tests against the startPoint that
                // loop may have just changed.
                foreach (var it in info.EndPointObjects)
                {
                    var ss = it.Type1;
                    if (ss == null)
                    {
                        continue;
                    }
                    if (!window.DataManager.Objects.ContainsKey(ss.ID))
                    {
                        continue;
                    }
                    ss = window.DataManager.Objects[ss.ID];
                    PointL aps;
                    if (info.MoveRoute.GetEndPoint() == ss.GetStartPoint())
                    {
                        aps = ss.GetEndPoint();
                    }
                    else
                    {
                        aps = ss.GetStartPoint();
                    }
                    r2 = MoveHandledObjectsCommand.Instance.GetAdjRouteObjOfMasterDB(window, ss, aps.X, aps.Y);
                    if (r2 == null)
                    {
                        continue;

                    }
                    isCross = CrossTest.Instance.LineToLine(r2.StartPointX, r2.StartPointY, r2.EndPointX, r2.EndPointY, xs, ys, startPoint.X, startPoint.Y, out tx, out ty);
                    if (isCross)
                    {
                        endPoint = aps; startPoint.X = tx; startPoint.Y = ty;
                    }


                }

                info.LastValidSpnt = startPoint;
                info.LastValidSpnt = endPoint;

            }

            // Extra check for arcs. The new start must still lie in the direction of the
            // start-side route's vector from its start, and the new end in the direction of the
            // end-side route's vector from its end toward its start. A move that would turn either
            // neighbour backwards is rejected.
            if (info.MoveRoute.ItemType == PCBItemType.ArcRoute)
            {
                isCross = true;

                if (info.StartPointObjects.Count > 0)
                {
                    Route r1 = info.StartPointObjects.First().Type1 as Route;
                    if (r1 != null)
                    {
                        // Example: a start-side route from (0,0) to (100,0) gives a = (100,0). A
                        // new start at (60,0) gives b = (60,0), and IsSameDirVec compares the two.
                        double ax = r1.SharedEndPointX - r1.SharedStartPointX;
                        double ay = r1.SharedEndPointY - r1.SharedStartPointY;
                        double bx = startPoint.X - r1.SharedStartPointX;
                        double by = startPoint.Y - r1.SharedStartPointY;

                        bool isStartSame = MoveHandledObjectsCommand.Instance.IsSameDirVec(ax, ay, bx, by);
                        if (!isStartSame)
                        {
                            isCross = false;
                        }

                    }
                }
                // The end side is checked only when the start side passed. Neighbours that are not
                // Route objects are not checked at all.
                if (isCross && info.EndPointObjects.Count > 0)
                {
                    Route r2 = info.EndPointObjects.First().Type1 as Route;
                    if (r2 != null)
                    {

                        double ax = r2.SharedStartPointX - r2.SharedEndPointX;
                        double ay = r2.SharedStartPointY - r2.SharedEndPointY;
                        double bx = endPoint.X - r2.SharedEndPointX;
                        double by = endPoint.Y - r2.SharedEndPointY;

                        bool isStartSame = MoveHandledObjectsCommand.Instance.IsSameDirVec(ax, ay, bx, by);
                        if (!isStartSame)
                        {
                            isCross = false;
                        }

                    }
                }


                // On rejection the method returns before any temp object is written, so the
                // preview keeps what the previous step drew.
                if (!isCross)
                {
                    startPoint = info.LastValidSpnt;
                    endPoint = info.LastValidEpnt;
                    return;
                }

                // Accepted arc ends become the fallback pair for later steps.
                info.LastValidSpnt = startPoint;
                info.LastValidEpnt = endPoint;
            }

            // The bit type chooses how the route is rebuilt; any other type falls through, and no
            // route object is written.
            switch (info.MoveRoute.ItemType.ToBitType())
            {
                case PCBItemType.BitType.LineRoute:
                    // If the temp data already holds this route, it is edited in place. Otherwise
                    // a new Route is built with the same ID, net, thickness, cap and layer.
                    AbstractData abl = window.TempDataManager.Objects.ContainsKey(info.MoveRoute.ID) ? window.TempDataManager.Objects[info.MoveRoute.ID] : null;
                    if (abl == null)
                    {
                        // This Remove runs only when the ID is absent from the temp data, just
                        // before the Add.
                        window.TempDataManager.Objects.Remove(info.MoveRoute.ID);

                        window.TempDataManager.Objects.Add(new Route(info.MoveRoute.ID, info.MoveRoute.SharedNetName, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, info.MoveRoute.SharedLineThickness, info.MoveRoute.SharedLineCap, info.MoveRoute.SharedLayer));

                    }
                    else
                    {
                        abl.SetStartPoint(startPoint);
                        abl.SetEndPoint(endPoint);
                    }

                    break;
                case PCBItemType.BitType.ArcRoute:
                    // pl and pr come from GetRotatedPoint, called with each end, a point offset
                    // from that end along X, and the arc's stored start or end angle. The crossing
                    // of the lines end-to-pl and end-to-pr becomes the new centre.
                    PointL pl = Math.Instance.GetRotatedPoint(startPoint, startPoint.X + 1000000000, startPoint.Y, info.MoveRoute.SharedStartAngle);
                    PointL pr = Math.Instance.GetRotatedPoint(endPoint, endPoint.X + 1000000000, endPoint.Y, info.MoveRoute.SharedEndAngle);
                    long cx = 0;
                    long cy = 0;
                    // If those two lines do not cross, the midpoint of the new ends is used as the
                    // centre.
                    if (!CrossTest.Instance.LineToLine(startPoint, pl, endPoint, pr, default(HiAccuracyCrossTest.CheckOnLineType), out cx, out cy))
                    {
                        PointL center = startPoint.GetCenter(endPoint);
                        cx = center.X;
                        cy = center.Y;
                    }

                    // The radius is the distance from the centre to the new start only; the end
                    // point is not used for it.
                    long d = Math.Instance.Diagonal(cx, cy, startPoint.X, startPoint.Y, true);
                    // In this branch the arc entry is replaced on every call, and the route's ID
                    // is reused for the new ArcRoute.
                    window.TempDataManager.Objects.Remove(info.MoveRoute.ID);

                    //10/11 日 IDは再利用している。
                    window.TempDataManager.Objects.Add(new ArcRoute(info.MoveRoute.ID, info.MoveRoute.SharedNetName, cx, cy, d, startPoint.X, startPoint.Y, endPoint.X, endPoint.Y, info.MoveRoute.SharedLineThickness, info.MoveRoute.SharedIsClockwise, info.MoveRoute.SharedLayer));

                    break;
            }

            // Pairs each new end with the objects attached at it, so start-side handles follow
            // startPoint and end-side handles follow endPoint.
            var dic = new[] { new Pair<PointL, List<Pair<AbstractData, ItemHandleType>>>(startPoint, info.StartPointObjects), new Pair<PointL, List<Pair<AbstractData, ItemHandleType>>>(endPoint, info.EndPointObjects) };
            foreach (var item in dic)
            {
                PointL p = item.Type1;
                var list = item.Type2;
                foreach (var w in list)
                {
                    // An attached object absent from the temp data is added as its Clone(false)
                    // result. Later steps find that temp entry by ID and move it again.
                    if (!window.TempDataManager.Objects.ContainsKey(w.Type1.ID))
                    {
                        window.TempDataManager.Objects.Add(w.Type1.Clone(false));
                    }
                    AbstractData abs = window.TempDataManager.Objects[w.Type1.ID];
                    // The handle type tells RouteLogic.Move which part of the object to drag to p.
                    abs.HandleType = w.Type2;
                    RouteLogic.Move(abs, w.Type2, p);
                }
            }

            // With square caps, every route in the temp data is taken out, joined with
            // info.AdditionalRoutes, and put back as the poly routes that
            // PolyRoute.CreateFromRoutes builds.
            if (info.IsSquareCap)
            {
                List<Route> routes = new List<Route>();

                // ToArray takes a snapshot, so entries can be removed from the collection inside
                // the loop.
                foreach (AbstractData tempObject in window.TempDataManager.Objects.Routes.ToArray())
                {
                    routes.Add(tempObject as Route);
                    window.TempDataManager.Objects.Remove(tempObject);
                }

                // The additional routes from info join the list only for building the poly routes;
                // they are not added to the temp data on their own.
                routes.AddRange(info.AdditionalRoutes);

                foreach (PolyRoute polyRoute in PolyRoute.CreateFromRoutes(routes, true))
                {
                    window.TempDataManager.Objects.Add(polyRoute);
                }
            }
        }

        /// <summary>
        /// 移動開始、終了位置を返答する関数を生成する
        /// </summary>
        /// <param name="window">マスタデータ</param>
        /// <param name="info">移動配線情報</param>
        /// <returns>移動開始、終了位置</returns>
        private System.Func<long, long, Pair<PointL, PointL>> GetNewGetMovedPoint(IPCBDataCore window, MoveRouteInterpolationInfo info)
        {
            // The delegate captures window and info, so each call reads the axes and flags as they
            // are at call time, not as they were when the delegate was made.
            return (long dx, long dy) =>
            {
                _recursionCounter = 0;
                return GetMovedPoint(window, info, dx, dy);
            };
        }

        /// <summary>
        /// 線分を垂線側に移動した場合の始点と終点を算出する
        /// </summary>
        public void GetOfsetPntToBaseLine(IPCBDataCore window, AbstractData baseLine, AbstractData mvLine, bool isMoveSnt, out long ofsX, out long ofsY, out long toX, out long toY)
        {
            // Computes where a point of mvLine goes if it keeps its offset from the nearer end of
            // baseLine while baseLine turns. The offset is measured on the master copies of both
            // lines and then rotated by the angle between the master direction and the current
            // direction of baseLine. All four outputs stay zero when both arguments are the same
            // object.
            ofsX = ofsY = 0;
            toX = toY = 0;
            // Identical lines need no offset, so the zero outputs set above are returned.
            if (baseLine == mvLine)
            {
                return;
            }

            //線分の基本情報 更新されていない可能性あり。
            int id = baseLine.ID;
            // The current geometry comes from the temp copy when one exists. sft and smt below are
            // the master copies, so the rotation measures how far baseLine has turned relative to
            // its master copy.
            if (window.TempDataManager.Objects.ContainsKey(id))
            {
                baseLine = window.TempDataManager.Objects[id];
            }
            // Indexing the master data by ID requires both lines to exist there.
            AbstractData sft = window.DataManager.Objects[id];
            AbstractData smt = window.DataManager.Objects[mvLine.ID];

            long xbgn, ybgn, xend, yend, xcoor, ycoor, xs, ys;
            // isMoveSnt selects which end of the master mvLine is the moving point.
            if (isMoveSnt)
            {
                xcoor = smt.SharedStartPointX;
                ycoor = smt.SharedStartPointY;
            }
            else
            {
                xcoor = smt.SharedEndPointX;
                ycoor = smt.SharedEndPointY;
            }

            bool isSntSame = true;

            xbgn = sft.SharedStartPointX;
            ybgn = sft.SharedStartPointY;
            xs = xbgn;
            ys = ybgn;
            xend = sft.SharedEndPointX;
            yend = sft.SharedEndPointY;
            // Squared distances from the moving point to each end of the master base line,
            // computed in double to avoid long overflow.
            double dbx = (double)(xcoor - xbgn) * (double)(xcoor - xbgn) + (double)(ycoor - ybgn) * (double)(ycoor - ybgn);
            double dby = (double)(xcoor - xend) * (double)(xcoor - xend) + (double)(ycoor - yend) * (double)(ycoor - yend);
            // The nearer end becomes the origin of the offset. isSntSame is false when that nearer
            // end is the base line's end point.
            if (dbx > dby)
            {
                xs = xend;
                ys = yend;

                isSntSame = false;
            }
            //ベクトル加工
            long dx_from_startPnt = xcoor - xs;
            long dy_from_startPnt = ycoor - ys;


            //線分に垂線　近い点が動いた場合ならその点から垂線に移動
            long newDx_fromStartPnt = dx_from_startPnt;
            long newDy_fromStartPnt = dy_from_startPnt;
            //外積計算のためのベクトル aBase 配線
            long a_x = sft.SharedStartPointX - sft.SharedEndPointX;
            long a_y = sft.SharedStartPointY - sft.SharedEndPointY;
            //外積計算のためのベクトル 垂線にしたい　
            long b_x = baseLine.SharedStartPointX - baseLine.SharedEndPointX;
            long b_y = baseLine.SharedStartPointY - baseLine.SharedEndPointY;
            if (!isSntSame)
            {
                a_x *= -1;
                a_y *= -1;
                b_x *= -1;
                b_y *= -1;

            }

            // The dot and cross products of the master direction a and the current direction b
            // give the signed angle from a to b through Atan2.
            double cos = (double)a_x * b_x + (double)a_y * b_y;
            double sin = (double)a_x * b_y - (double)a_y * b_x;
            // System.Math is spelled out here because Math refers to Renrano.Utility.Math in this
            // file.
            double radian = System.Math.Atan2(sin, cos);
            // Together with the swap below, this rotates the offset by radian: new x = dx·cos −
            // dy·sin and new y = dx·sin + dy·cos. Example: a = (10,0) and b = (0,10) give a
            // quarter turn, so an offset of (5,0) becomes (0,5) after truncation to long.
            double resultX = (newDx_fromStartPnt * System.Math.Sin(radian) + newDy_fromStartPnt * System.Math.Cos(radian));
            double resultY = newDx_fromStartPnt * System.Math.Cos(radian) - (newDy_fromStartPnt * System.Math.Sin(radian));

            newDx_fromStartPnt = (long)resultY;
            newDy_fromStartPnt = (long)resultX;

            ofsX = newDx_fromStartPnt;
            ofsY = newDy_fromStartPnt;
            // The rotated offset is added to the current base line's start when the nearer master
            // end was its end point, and to its end point otherwise.
            if (!isSntSame)
            {
                toX = baseLine.SharedStartPointX + ofsX;

                toY = baseLine.SharedStartPointY + ofsY;
            }
            else {
                toX = baseLine.SharedEndPointX + ofsX;

                toY = baseLine.SharedEndPointY + ofsY;

            }
        }

        public int GetSegmentForMovingLine(IPCBDataCore window, MoveRouteInterpolationInfo info, AbstractData mvObj, long dx, long dy, List<Route> orgObjList, bool isSpntAntenna, ViaStack mvVia)
        {
            // Rebuilds the chain orgObjList around an end dragged to the cursor. The chain is cut
            // where a perpendicular or 45-degree leg from the cursor meets it, and mvObj is
            // redrawn from the cursor to that cut. The routes from the cut onward go into the temp
            // data and its selection. Returns the cut route's index, -1 for a null mvObj, or -2
            // when the chain cannot be ordered into a path of at least three points.
            if (mvObj == null)
            {
                return -1;
            }
            List<Route> newRoutes = new List<Route>();

            // When the first route touches the via's centre, the next listed route that also
            // touches it is removed from orgObjList, which is the caller's list.
            // info._orignalNodeID is then rebuilt from what remains.
            if (mvVia != null)
            {
                if (orgObjList[0].SharedStartPointX == mvVia.CenterX &&
                    orgObjList[0].SharedStartPointY == mvVia.CenterY
                || orgObjList[0].SharedEndPointX == mvVia.CenterX &&
                    orgObjList[0].SharedEndPointY == mvVia.CenterY
                )
                {
                    //くっつけている配線 次のスナップをサーチ
                    bool changeFirstRoute = false;
                    for (int i = 1; i < orgObjList.Count; i++)
                    {
                        Route r = orgObjList[i];
                        // Skips a second reference to the first route.
                        if (r == orgObjList[0])
                        {
                            continue;
                        }

                        if (r.SharedStartPointX == mvVia.CenterX &&
                              r.SharedStartPointY == mvVia.CenterY)
                        {
                            orgObjList.Remove(r);
                            changeFirstRoute = true;
                            break;

                        }
                        else if (r.SharedEndPointX == mvVia.CenterX &&
                               r.SharedEndPointY == mvVia.CenterY)
                        {
                            orgObjList.Remove(r);
                            changeFirstRoute = true;
                            break;
                        }

                    }
                    // The ID list is refreshed only when a route was actually removed, so it keeps
                    // matching orgObjList.
                    if (changeFirstRoute)
                    {
                        //次のrouteに置換
                        info._orignalNodeID.Clear();
                        for (int i = 0; i < orgObjList.Count; i++)
                        {
                            info._orignalNodeID.Add(orgObjList[i].ID);

                        }

                    }
                }
            }

            // Builds newRoutes from Clone() of the master entries looked up by ID, so every ID in
            // orgObjList must exist in the master data.
            for (int i = 0; i < orgObjList.Count; i++)
            {
                AbstractData abs = window.DataManager.Objects[orgObjList[i].ID];
                newRoutes.Add((Route)abs.Clone());
            }


            long ax = 0;
            long ay = 0;

            // (ax, ay) is the absolute cursor position: the drag start plus the displacement.
            ax = window.Environment.MoveStartPoint.X + dx;
            ay = window.Environment.MoveStartPoint.Y + dy;

            // The via is added to the temp data as a clone if it is not there yet. That temp copy
            // is then moved by the difference between the cursor and its current centre.
            if (mvVia != null)
            {
                int id = mvVia.ID;
                //master 使用テンプ化
                if (!window.TempDataManager.Objects.ContainsKey(id))
                {
                    AbstractData abs = (AbstractData)mvVia.Clone();
                    window.TempDataManager.Objects.Add(abs);
                }
                ViaStack v = (ViaStack)window.TempDataManager.Objects[id];
                long ox = v.CenterX;
                long oy = v.CenterY;

                //QUALENIX レイヤー対応
                v.Move(ax - ox, ay - oy);
            }
            List<PointL> convertedPntGroup = new List<PointL>();
            // A failed chain, or one with fewer than three points, returns -2 before any route is
            // written to the temp data.
            if (!GetPntsListFromRouteSegs(newRoutes, out convertedPntGroup) || convertedPntGroup.Count < 3)
            {
                return -2;
            }
            // Drops the first point. When the chain is in list order, segment k-1 to k of the
            // remaining path then lies on route k, so a segment index found below is also a route
            // index.
            convertedPntGroup.Remove(convertedPntGroup[0]);
            PointL p13 = convertedPntGroup[0];
            // nax is how many first-segment lengths the new first point is pushed back; it starts
            // at 10.
            double nax = 10;


            //1=始、2=始一つ目



            double lineLengthX = convertedPntGroup[1].X - convertedPntGroup[0].X;
            double lineLengthY = convertedPntGroup[1].Y - convertedPntGroup[0].Y;

            //p1の隣を長くする。
            double lengthX = ax - convertedPntGroup[0].X;
            double lengthY = ay - convertedPntGroup[0].Y;
            // If the cursor lies behind the first point, against the first segment's direction, by
            // more than nax segment lengths in X or Y, nax becomes that ratio and 4 is added to
            // it. Example: a first segment of (100,0) and a cursor 1500 behind give a ratio of 15,
            // so nax = 19 and the shift is 1900. The extended path then reaches past the cursor.
            if (lineLengthX * lengthX < 0 && lengthX / lineLengthX < (-nax))
            {
                nax = (-1) * (lengthX / lineLengthX);
            }
            if (lineLengthY * lengthY < 0 && lengthY / lineLengthY < (-nax))
            {
                nax = (-1) * (lengthY / lineLengthY);
            }

            // The extra 4 is added only when the cursor set nax, that is, only when nax rose above
            // its starting 10.
            if (nax > 10)
            {
                nax = nax + 4;
            }
            // p13 is a copy of the list element, so the change takes effect only when it is
            // written back below.
            p13.X -= (long)(lineLengthX * nax);
            p13.Y -= (long)(lineLengthY * nax);

            convertedPntGroup[0] = p13;
            PointL cp;
            // breakIndex is the path segment, and so the route, where the leg from the cursor
            // meets the chain. -500 means no segment qualified and cp is a corner near the path's
            // last point.
            int breakIndex = GetShortestCrossPointInc135Line(convertedPntGroup, ax, ay, out cp);
            var index = breakIndex;
            // Other negative results fall back to the previous call's result: LastValidSpnt.X
            // holds that index and LastValidEpnt holds that point.
            if (index < 0)
            {
                //135 無ければ終点付近
                if (index == -500)
                {
                    index = newRoutes.Count - 1;
                }
                else
                {
                    index = (int)info.LastValidSpnt.X;
                    cp = info.LastValidEpnt;
                }

            }

            // In this method LastValidSpnt carries the chosen route index in both coordinates
            // instead of a position, and LastValidEpnt carries the cut point.
            info.LastValidSpnt = new PointL(index, index);
            info.LastValidEpnt = cp;

            AbstractData w;


            // The cut route now runs from cp to its far end, the point it shares with the next
            // route.
            w = newRoutes[index];
            w.SharedStartPointX = cp.X;
            w.SharedEndPointX = convertedPntGroup[index].X;
            w.SharedStartPointY = cp.Y;
            w.SharedEndPointY = convertedPntGroup[index].Y;
            long cx = cp.X;
            long cy = cp.Y;

            // The clone of mvObj becomes the leg from the cursor to the cut. isSpntAntenna decides
            // whether the cursor is its start or its end.
            Route rt = (Route)(mvObj).Clone();
            if (isSpntAntenna)
            {
                rt.SharedStartPointX = ax;
                rt.SharedEndPointX = cx;
                rt.SharedStartPointY = ay;
                rt.SharedEndPointY = cy;
            }
            else
            {
                rt.SharedEndPointX = ax;
                rt.SharedStartPointX = cx;

                rt.SharedEndPointY = ay;
                rt.SharedStartPointY = cy;

            }

            // Old temp entries for mvObj and for every chain route are removed, and chain routes
            // are also removed from the selection, before the new pieces are added.
            int id2 = rt.ID;
            if (window.TempDataManager.Objects.ContainsKey(id2))
            {
                window.TempDataManager.Objects.Remove(id2);
            }
            for (int i = 0; i < newRoutes.Count; i++)
            {
                id2 = newRoutes[i].ID;
                if (window.TempDataManager.Objects.ContainsKey(id2))
                {
                    window.TempDataManager.Objects.Remove(id2);

                }
                if (window.TempDataManager.SelectedObjects.ContainsKey(id2))
                {
                    window.TempDataManager.SelectedObjects.Remove(id2);
                }
            }
            // The new leg is added even if the chain search fell back to an earlier result.
            window.TempDataManager.Objects.Add(rt);

            // With no crossing, the last route is redrawn from the last path point to the corner
            // cp and becomes the only chain route that is kept.
            if (breakIndex == -500)
            {
                int lastindex = newRoutes.Count;

                int lastindex_p = convertedPntGroup.Count;
                newRoutes[lastindex - 1].SharedStartPointX = convertedPntGroup[lastindex_p - 1].X;
                newRoutes[lastindex - 1].SharedStartPointY = convertedPntGroup[lastindex_p - 1].Y;
                newRoutes[lastindex - 1].SharedEndPointX = cp.X;
                newRoutes[lastindex - 1].SharedEndPointY = cp.Y;
                index = lastindex - 1;



            }


            // Only routes from the cut onward go back into the temp data and the selection; routes
            // before the cut stay out of the temp data.
            for (int i = index; i < newRoutes.Count; i++)
            {
                int id3 = newRoutes[i].ID;
                if (!window.TempDataManager.Objects.ContainsKey(id3))
                {
                    window.TempDataManager.Objects.Add(newRoutes[i]);
                }
                // Avoids adding the same route to the selection twice.
                if (window.TempDataManager.SelectedObjects.ContainsKey(id3))
                {
                    continue;
                }
                window.TempDataManager.SelectedObjects.Add(newRoutes[i]);


            }
            return index;

        }

        private Pair<PointL, PointL> GetMovedPoint(IPCBDataCore window, MoveRouteInterpolationInfo info, long dx, long dy)
        {
            // Passes the info's route ends, angle, axes and stop flags to the public overload,
            // which does the work.
            return GetMovedPoint(window, info.MoveRoute.GetStartPoint(), info.MoveRoute.GetEndPoint(), info.MoveRouteAngle, info.StartPointAxis, info.StartPointAxis90, info.EndPointAxis, info.EndPointAxis90, info.ShouldStopByStartPointAxis90, info.ShouldStopByEndPointAxis90, dx, dy);
        }

        public Pair<PointL, PointL> GetMovedPoint(IPCBDataCore window, PointL startPoint, PointL endPoint, long routeAngle, VectorLine startAxis, VectorLine startAxis90, VectorLine endAxis, VectorLine endAxis90, bool shouldStopByStartPointAxis90, bool shouldStopByEndPointAxis90, long dx, long dy)
        {
            // Returns the new start (Type1) and new end (Type2) for moving the segment from
            // startPoint to endPoint by (dx, dy). For a zero-length segment, endPoint is first
            // replaced by a point computed from it, the length 1000000000 and routeAngle, so the
            // two ends differ.
            bool isMoveRatsPnt = startPoint == endPoint;
            if (isMoveRatsPnt)
            {
                endPoint = Math.Instance.GetPointOfRightAngledTriangle(endPoint, 1000000000L, routeAngle, false);
            }

            PointL nps, ape;
            bool isStartSnappedTo90 = false;
            bool isEndSnappedTo90 = false;

            // An end with an axis is slid along that axis. If snapping fails, the end stays where
            // it is rather than being moved freely.
            if (startAxis != null)
            {
                Pair<PointL, bool> snapped = SnapMovedPointToAxis(startAxis, startAxis90, startPoint, endPoint, routeAngle, dx, dy);
                if (snapped == null)
                {
                    nps = new PointL(startPoint.X, startPoint.Y);
                }
                else
                {
                    nps = snapped.Type1;
                    isStartSnappedTo90 = snapped.Type2;
                }
            }
            else
            {
                // An end without an axis is simply translated by the displacement.
                nps = new PointL(startPoint.X + dx, startPoint.Y + dy);
            }

            // The end side snaps using the same start and end points and displacement as the start
            // side, only against its own axes.
            if (endAxis != null)
            {
                Pair<PointL, bool> snapped = SnapMovedPointToAxis(endAxis, endAxis90, startPoint, endPoint, routeAngle, dx, dy);
                if (snapped == null)
                {
                    ape = new PointL(endPoint.X, endPoint.Y);
                }
                else
                {
                    ape = snapped.Type1;
                    isEndSnappedTo90 = snapped.Type2;
                }
            }
            else
            {
                ape = new PointL(endPoint.X + dx, endPoint.Y + dy);
            }

            // When both ends have axes, an end that switched to its Axis90 with its stop flag set
            // replaces the displacement and reruns the whole computation. Only the first such end
            // is handled, because the loop either continues or returns.
            if (startAxis != null && endAxis != null)
            {
                List<Pair<VectorLine, VectorLine>> list = new List<Pair<VectorLine, VectorLine>>();
                if (isStartSnappedTo90 && shouldStopByStartPointAxis90)
                {
                    list.Add(new Pair<VectorLine, VectorLine>(startAxis, startAxis90));
                }

                if (isEndSnappedTo90 && shouldStopByEndPointAxis90)
                {
                    list.Add(new Pair<VectorLine, VectorLine>(endAxis, endAxis90));
                }

                foreach (Pair<VectorLine, VectorLine> item3 in list)
                {
                    VectorLine item = item3.Type1;
                    VectorLine item2 = item3.Type2;

                    long angle = routeAngle;
                    PointL pntS = item.StartPoint();
                    PointL pntE = item.EndPoint();

                    // If axis90 does not touch the axis start, the axis is reversed and the angle
                    // is negated, so that pntS is the end shared with axis90.
                    bool shouldReverseStartAndEndPoint = item2.StartPoint() != pntS && item2.EndPoint() != pntS;
                    if (shouldReverseStartAndEndPoint)
                    {
                        PointL tmp = pntS;
                        pntS = pntE;
                        pntE = tmp;
                        angle = Math.Instance.NormalizeAngle(-angle);
                    }

                    // offsetY is how far pntE shifts in Y under GetRotatedPoint about pntS by
                    // minus the angle, with its sign flipped. nvec3 is then produced from (0,
                    // offsetY) and the angle.
                    PointL rotatedEndPntToFitLineToXAxis = Math.Instance.GetRotatedPoint(pntE, pntS.X, pntS.Y, Math.Instance.NormalizeAngle(-angle));
                    long offsetY = pntE.Y - rotatedEndPntToFitLineToXAxis.Y;

                    offsetY *= (-1);
                    PointL nvec3 = Math.Instance.GetRotatedPoint(new PointL(), 0, offsetY, angle);
                    // If the displacement already equals nvec3, nothing changes, so the next entry
                    // is tried instead of rerunning with the same values.
                    if (dx.IsSame(nvec3.X) && dy.IsSame(nvec3.Y))
                    {
                        continue;
                    }
                    // For a reversed axis the rerun uses no displacement at all instead of nvec3.
                    if (shouldReverseStartAndEndPoint)
                    {
                        dx = (dy = 0);
                    }
                    else
                    {
                        dx = nvec3.X.Floor();
                        dy = nvec3.Y.Floor();
                    }

                    // The rerun receives the same axes and flags, so only the displacement differs
                    // from this call.
                    return GetMovedPoint(window, startPoint, endPoint, routeAngle, startAxis, startAxis90, endAxis, endAxis90, shouldStopByStartPointAxis90, shouldStopByEndPointAxis90, dx, dy);
                }
            }

            // With fewer than two axes, no crossing test is possible, and the snapped or
            // translated ends are returned as they are.
            if (startAxis == null || endAxis == null)
            {
                return new Pair<PointL, PointL>(nps, ape);
            }

            long crossX, crossY;
            // Three tests run in order: the start axis against the end axis start and the new end;
            // the start axis start and the new start against the end axis; and both moved legs.
            // The first crossing found is returned as both start and end.
            if (CrossTest.Instance.LineToLine(startAxis.StartPoint(), startAxis.EndPoint(), endAxis.StartPoint(), ape, out crossX, out crossY)
                || CrossTest.Instance.LineToLine(startAxis.StartPoint(), nps, endAxis.StartPoint(), endAxis.EndPoint(), out crossX, out crossY)
                || CrossTest.Instance.LineToLine(startAxis.StartPoint(), nps, endAxis.StartPoint(), ape, out crossX, out crossY))
            {
                PointL crossPoint = new PointL(crossX, crossY);
                return new Pair<PointL, PointL>(crossPoint, crossPoint);
            }

            return new Pair<PointL, PointL>(nps, ape);
        }

        private Pair<PointL, bool> SnapMovedPointToAxis(VectorLine axis, VectorLine axis90, PointL startPoint, PointL endPoint, long routeAngle, long dx, long dy)
        {
            // Slides the translated segment onto axis and returns the snapped point with a flag.
            // If axis90 is given and the snapped point turns away from the axis direction, seen
            // from the end it shares with axis90, by more than 1000000000 as measured by
            // ArcMath.GetDistanceAngleStartToEnd, the segment is snapped onto axis90 instead.
            // Returns null when axis is null or the first snap fails.
            bool isSnappedTo90 = false;
            if (axis == null)
            {
                return null;
            }

            // The whole segment is translated first, and then both translated ends go to
            // RouteLogic.SnapToAxis.
            PointL? snapped = RouteLogic.SnapToAxis(startPoint.X + dx, startPoint.Y + dy, endPoint.X + dx, endPoint.Y + dy, axis);
            if (!snapped.HasValue)
            {
                return null;
            }

            PointL movedPoint = snapped.Value;
            if (axis90 != null)
            {
                PointL axisStart = axis.StartPoint();
                PointL axisEnd = axis.EndPoint();
                // Orients the axis so that axisStart is the end axis90 touches, so both angles
                // below are measured from that end.
                if (axis90.StartPoint() != axisStart && axis90.EndPoint() != axisStart)
                {
                    PointL tmp = axisStart;
                    axisStart = axisEnd;
                    axisEnd = tmp;
                }

                // The axis direction and the direction to the snapped point are both taken from
                // axisStart, so their difference is how far the point has swung.
                long axisAngle = Math.Instance.GetAngleOfRightAngledTriangle(axisStart, axisEnd);
                long movedAngle = Math.Instance.GetAngleOfRightAngledTriangle(axisStart, movedPoint);
                // A point sitting exactly on axisStart has no direction and never switches to
                // axis90.
                if (axisStart != movedPoint && ArcMath.GetDistanceAngleStartToEnd(axisAngle, movedAngle) > 1000000000L)
                {
                    PointL? snapped90 = RouteLogic.SnapToAxis(startPoint.X + dx, startPoint.Y + dy, endPoint.X + dx, endPoint.Y + dy, axis90);
                    if (snapped90.HasValue)
                    {
                        movedPoint = snapped90.Value;
                    }
                    // isSnappedTo90 is set even when the axis90 snap fails and the point stays on
                    // axis.
                    isSnappedTo90 = true;
                }
            }

            return new Pair<PointL, bool>(movedPoint, isSnappedTo90);
        }

        public int GetShortestCrossPointInc135Line(List<PointL> targetPath, PointL probePnt, out PointL crossPnt)
        {
            // Forwards the probe point's coordinates to the list overload below.
            return GetShortestCrossPointInc135Line(targetPath, probePnt.X, probePnt.Y, out crossPnt);
        }

        public int GetShortestCrossPointInc135Line(List<PointL> targetPath, long probeX, long probeY, out PointL out_crossPnt)
        {
            // Finds where a leg from the probe meets targetPath, and prefers a 45-degree leg (type
            // 135) to a perpendicular one (type 90). Returns the index i of the segment from point
            // i-1 to point i, with the meeting point in out_crossPnt. Returns -2 for fewer than
            // two points and 1 or -300 for exactly two. When nothing qualifies and the last point
            // is the nearest vertex, it returns -500 with a corner near the last point; any other
            // miss returns -10 with the probe itself.
            PointL crossPnt = new PointL(probeX, probeY);
            int count = targetPath.Count;
            if (count < 2)
            {
                out_crossPnt = crossPnt;
                return -2;
            }

            double nearestDistance = double.MaxValue;
            int nearestIndex = -1;
            PointL tempPnt;
            // With two points, the method first tries the segment with its first point pushed back
            // 20 segment lengths. It then tries a segment from 40 lengths beyond the second point
            // back to that point, which covers probes before the start and past the end.
            if (count == 2)
            {
                PointL firstPnt = targetPath[0];
                PointL secondPnt = targetPath[1];
                PointL extendedPnt = firstPnt;
                extendedPnt.X += (firstPnt.X - secondPnt.X) * 20L;
                extendedPnt.Y += (firstPnt.Y - secondPnt.Y) * 20L;
                if (GetShortestCrossPointInc135Line(extendedPnt, secondPnt, probeX, probeY, out tempPnt) >= 0)
                {
                    out_crossPnt = tempPnt;
                    return 1;
                }

                extendedPnt = secondPnt;
                extendedPnt.X += (secondPnt.X - firstPnt.X) * 40L;
                extendedPnt.Y += (secondPnt.Y - firstPnt.Y) * 40L;
                if (GetShortestCrossPointInc135Line(extendedPnt, secondPnt, probeX, probeY, out tempPnt) >= 0)
                {
                    out_crossPnt = tempPnt;
                    return 1;
                }

                out_crossPnt = crossPnt;
                return -300;
            }

            int crossType = -1;
            int crossIndex = -10;
            double shortestDistance = double.MaxValue;
            // Also tracks which vertex from point 1 onward is nearest the probe; that decides
            // below whether the end-corner fallback applies.
            for (int i = 1; i < count; i++)
            {
                double diffX = targetPath[i].X - probeX;
                double diffY = targetPath[i].Y - probeY;
                double distance = diffX * diffX + diffY * diffY;
                if (nearestDistance > distance)
                {
                    nearestDistance = distance;
                    nearestIndex = i;
                }

                PointL segStart = targetPath[i - 1];
                PointL segEnd = targetPath[i];
                // Before testing, each segment's start is pushed back along its own direction so a
                // leg can meet it a little before its first point. The push is 0.6 of the previous
                // segment's length, or 20 of its own lengths for the first segment. Example: a
                // previous segment 100 long and a current vector (50,0) give a ratio of 2 × 0.6 =
                // 1.2, so the start moves back 60.
                if (i > 1)
                {
                    double prevX = segStart.X - targetPath[i - 2].X;
                    double prevY = segStart.Y - targetPath[i - 2].Y;
                    double prevLength = System.Math.Sqrt(prevX * prevX + prevY * prevY);
                    double curX = segEnd.X - segStart.X;
                    double curY = segEnd.Y - segStart.Y;
                    double curLength = System.Math.Sqrt(curX * curX + curY * curY);
                    double ratio = prevLength / curLength;
                    ratio *= 0.6;
                    // segStart is a local copy of the list element, so the path itself is not
                    // changed.
                    segStart.X -= (long)(curX * ratio);
                    segStart.Y -= (long)(curY * ratio);
                }
                else
                {
                    double curX = segEnd.X - segStart.X;
                    double curY = segEnd.Y - segStart.Y;
                    segStart.X -= (long)(curX * 20d);
                    segStart.Y -= (long)(curY * 20d);
                }

                // Segment-level search: 135 for a 45-degree meeting, 90 for a perpendicular foot,
                // negative for neither.
                int type = GetShortestCrossPointInc135Line(segStart, segEnd, probeX, probeY, out tempPnt);
                if (type < 0)
                {
                    continue;
                }

                // If the leg from the probe to this crossing also crosses a segment more than two
                // ahead, the loop jumps so that its next i is lastIndex - 1. This avoids accepting
                // a leg that passes through the path.
                int lastIndex = GetLastCrossSegmentIndex(targetPath, probeX, probeY, tempPnt.X, tempPnt.Y, i + 1);
                if (i < lastIndex - 2)
                {
                    i = lastIndex - 2;
                    continue;
                }

                // A 45-degree meeting is taken immediately and ends the search.
                if (type == 135)
                {
                    shortestDistance = 0d;
                    crossIndex = i;
                    crossPnt = tempPnt;
                    crossType = type;
                    break;
                }

                // A perpendicular meeting is kept only when it is closer to the probe than any
                // found so far.
                double crossDiffX = tempPnt.X - probeX;
                double crossDiffY = tempPnt.Y - probeY;
                double crossDistance = System.Math.Sqrt(crossDiffX * crossDiffX + crossDiffY * crossDiffY);
                if (crossDistance < shortestDistance)
                {
                    shortestDistance = crossDistance;
                    crossIndex = i;
                    crossPnt = tempPnt;
                    crossType = type;
                }
            }

            // A hit on only the first segment while the last point is the nearest vertex is
            // discarded by setting crossType to -55, so the end-corner fallback runs instead.
            if (nearestIndex == count - 1 && crossIndex == 1)
            {
                crossType = -55;
            }

            // Any kept hit, or a miss whose nearest vertex is not the last point, is returned as
            // found; a miss returns -10 with the probe.
            if (crossType >= 0 || nearestIndex != count - 1)
            {
                out_crossPnt = crossPnt;
                return crossIndex;
            }

            // End-corner fallback. It builds a point from which the probe is reached from the last
            // point by one straight leg and one 45-degree leg. Example with the last point at
            // (0,0): probe (10,100) gives diagonal 10 and straight 90/√2 ≈ 63.6, so the corner is
            // (0,90) and the 45-degree leg comes last. Probe (40,60) gives diagonal 40 and
            // straight ≈ 14.1, so the corner is (40,40) and the diagonal comes first.
            PointL lastPnt = targetPath[count - 1];
            tempPnt = lastPnt;
            double sqrt2 = System.Math.Sqrt(2d);
            double signedX = probeX - lastPnt.X;
            double signedY = probeY - lastPnt.Y;
            double absX = signedX < 0d ? -signedX : signedX;
            double absY = signedY < 0d ? -signedY : signedY;
            // The smaller axis distance sets the diagonal's extent. Comparing it with the
            // remaining straight part divided by √2 chooses which leg comes first.
            if (absX < absY)
            {
                double diagonal = absX;
                double straight = (absY - absX) / sqrt2;
                if (diagonal < straight)
                {
                    if (signedY > 0d)
                    {
                        tempPnt.Y = probeY - (long)diagonal;
                    }
                    else
                    {
                        tempPnt.Y = probeY + (long)diagonal;
                    }
                }
                else
                {
                    if (signedY > 0d)
                    {
                        tempPnt.Y = lastPnt.Y + (long)diagonal;
                    }
                    else
                    {
                        tempPnt.Y = lastPnt.Y - (long)diagonal;
                    }
                    if (signedX > 0d)
                    {
                        tempPnt.X = lastPnt.X + (long)diagonal;
                    }
                    else
                    {
                        tempPnt.X = lastPnt.X - (long)diagonal;
                    }
                }
            }
            else
            {
                // Same rule with X and Y exchanged, for a probe farther off horizontally than
                // vertically.
                double diagonal = absY;
                double straight = (absX - absY) / sqrt2;
                if (diagonal < straight)
                {
                    if (signedX > 0d)
                    {
                        tempPnt.X = probeX - (long)diagonal;
                    }
                    else
                    {
                        tempPnt.X = probeX + (long)diagonal;
                    }
                }
                else
                {
                    if (signedX > 0d)
                    {
                        tempPnt.X = lastPnt.X + (long)diagonal;
                    }
                    else
                    {
                        tempPnt.X = lastPnt.X - (long)diagonal;
                    }
                    if (signedY > 0d)
                    {
                        tempPnt.Y = lastPnt.Y + (long)diagonal;
                    }
                    else
                    {
                        tempPnt.Y = lastPnt.Y - (long)diagonal;
                    }
                }
            }

            out_crossPnt = tempPnt;
            return -500;
        }

        public int Get135DegCrossPointInTerritory(List<PointL> targetPath, long probeX, long probeY, out PointL out_crossPnt)
        {
            // Works like the list search above, but it considers only segments whose 45-degree
            // territory contains the probe and accepts only type 135 meetings. Without such a
            // meeting it returns count - 1 with a corner from GetAnyAngleTo135Path at the last
            // point, based on the last segment's direction. Fewer than two points return -2 with
            // the probe.
            PointL crossPnt = new PointL(probeX, probeY);
            int count = targetPath.Count;
            if (count < 2)
            {
                out_crossPnt = crossPnt;
                return -2;
            }

            long cnrX, cnrY;
            // With exactly two points, no meeting test runs: the result is the corner from the
            // second point toward the probe, with index 1.
            if (count == 2)
            {
                PointL endPnt = targetPath[count - 1];
                GetAnyAngleTo135Path(endPnt.X, endPnt.Y, probeX, probeY, targetPath[0], targetPath[1], out cnrX, out cnrY);
                crossPnt.X = cnrX;
                crossPnt.Y = cnrY;
                out_crossPnt = crossPnt;
                return count - 1;
            }

            int crossIndex = -10;
            for (int i = 1; i < count; i++)
            {
                PointL segStart = targetPath[i - 1];
                PointL segEnd = targetPath[i];
                // See IsInTerritoryOf135 for the region test.
                if (!IsInTerritoryOf135(segStart, segEnd, probeX, probeY))
                {
                    continue;
                }

                double vecX = segEnd.X - segStart.X;
                double vecY = segEnd.Y - segStart.Y;
                // The segment start is pushed back 100 segment lengths before the meeting test, so
                // the leg may land well before the segment's own start.
                segStart.X -= (long)(vecX * 100d);
                segStart.Y -= (long)(vecY * 100d);
                PointL tempPnt;
                int type = GetShortestCrossPointInc135Line(segStart, segEnd, probeX, probeY, out tempPnt);
                if (type < 0)
                {
                    continue;
                }

                // The look-ahead jump works as in the other search. The else keeps a segment that
                // caused a jump from being accepted.
                int lastIndex = GetLastCrossSegmentIndex(targetPath, probeX, probeY, tempPnt.X, tempPnt.Y, i + 1);
                if (i < lastIndex - 2)
                {
                    i = lastIndex - 2;
                }
                else if (type == 135)
                {
                    crossIndex = i;
                    crossPnt = tempPnt;
                    break;
                }
            }

            // Perpendicular meetings never set crossIndex here, so only a 45-degree hit returns
            // early.
            if (crossIndex >= 0)
            {
                out_crossPnt = crossPnt;
                return crossIndex;
            }

            // The fallback corner runs from the last point with the last segment as its base.
            PointL lastPnt = targetPath[count - 1];
            GetAnyAngleTo135Path(lastPnt.X, lastPnt.Y, probeX, probeY, targetPath[count - 2], lastPnt, out cnrX, out cnrY);
            crossPnt.X = cnrX;
            crossPnt.Y = cnrY;
            out_crossPnt = crossPnt;
            return count - 1;
        }

        private int GetLastCrossSegmentIndex(List<PointL> path, long x1, long y1, long x2, long y2, int startIndex)
        {
            // Returns the highest i, counting up from startIndex (raised to at least 1), whose
            // segment from point i-1 to point i crosses the line from (x1, y1) to (x2, y2).
            // Returns -1 when none does or when startIndex is past the end.
            int result = -1;
            if (startIndex >= path.Count)
            {
                return result;
            }
            if (startIndex < 1)
            {
                startIndex = 1;
            }

            // Every later segment is tested, so the result is the farthest crossing, not the
            // first.
            for (int i = startIndex; i < path.Count; i++)
            {
                long crossX, crossY;
                if (CrossTest.Instance.LineToLine(x1, y1, x2, y2, path[i - 1].X, path[i - 1].Y, path[i].X, path[i].Y, out crossX, out crossY))
                {
                    result = i;
                }
            }
            return result;
        }

        public int GetShortestCrossPointInc135Line(List<PointL> targetPath, long probeX1, long probeY1, long probeX2, long probeY2, out PointL out_crossPnt)
        {
            // Finds the first segment of targetPath met by the probe line from (probeX1, probeY1)
            // to (probeX2, probeY2). Returns i + 1 for the segment from point i to point i + 1,
            // with the crossing, or -1 with (long.MinValue, long.MinValue).
            int crossIndex = -1;
            PointL crossPnt = new PointL(long.MinValue, long.MinValue);
            double shortestDistance = double.MaxValue;
            double probeVecX = probeX2 - probeX1;
            double probeVecY = probeY2 - probeY1;
            // The probe line is stretched 10 of its own lengths at each end before any test.
            probeX1 -= (long)(probeVecX * 10d);
            probeY1 -= (long)(probeVecY * 10d);
            probeX2 += (long)(probeVecX * 10d);
            probeY2 += (long)(probeVecY * 10d);

            for (int i = 0; i < targetPath.Count - 1; i++)
            {
                long lineX1 = targetPath[i].X;
                long lineY1 = targetPath[i].Y;
                long lineX2 = targetPath[i + 1].X;
                long lineY2 = targetPath[i + 1].Y;
                double lineVecX = lineX2 - lineX1;
                double lineVecY = lineY2 - lineY1;
                // Segments parallel to the probe are skipped: both vertical, both horizontal, or
                // slopes within 1 percent of each other.
                if (probeVecX == 0d && lineVecX == 0d)
                {
                    continue;
                }
                if (probeVecY == 0d && lineVecY == 0d)
                {
                    continue;
                }

                // ratio equals 1 when the probe and the segment have the same slope.
                double ratio = probeVecY * lineVecX / (probeVecX * lineVecY);
                if (ratio >= 0.99 && ratio <= 1.01)
                {
                    continue;
                }

                // The segment start is pushed back 20 lengths so the probe can meet it before its
                // first point.
                lineX1 -= (long)(20d * lineVecX);
                lineY1 -= (long)(20d * lineVecY);
                long crossX, crossY;
                bool isCross = CrossTest.Instance.LineToLine(probeX1, probeY1, probeX2, probeY2, lineX1, lineY1, lineX2, lineY2, out crossX, out crossY);
                // isForward is false when the crossing lies past the segment's end point, on the
                // side away from its start. Y is compared instead of X when the crossing has the
                // end's X.
                bool isForward = true;
                if (crossX == lineX2)
                {
                    if ((double)(lineY1 - lineY2) * (double)(crossY - lineY2) < 0d)
                    {
                        isForward = false;
                    }
                }
                else
                {
                    if ((double)(lineX1 - lineX2) * (double)(crossX - lineX2) < 0d)
                    {
                        isForward = false;
                    }
                }

                // The crossing distance is measured from the stretched probe start.
                if (isCross && isForward)
                {
                    double distance = (double)(crossX - probeX1) * (double)(crossX - probeX1) + (double)(crossY - probeY1) * (double)(crossY - probeY1);
                    if (!(distance < shortestDistance))
                    {
                        continue;
                    }

                    // The look-ahead jump works as in the single-probe search: a crossing whose
                    // leg would pass more than two segments ahead moves the loop forward.
                    int lastIndex = GetLastCrossSegmentIndex(targetPath, probeX1, probeY1, crossX, crossY, i + 1);
                    if (i < lastIndex - 2)
                    {
                        i = lastIndex - 2;
                        continue;
                    }

                    // The segment is reported by the index of its end point, i + 1.
                    crossIndex = i + 1;
                    crossPnt.X = crossX;
                    crossPnt.Y = crossY;
                    break;
                }

                // A crossing past the end is retried against a changed copy of the segment that
                // still ends at (lineX2, lineY2). Its start is mirrored through the end in Y for a
                // horizontal probe and in X for a vertical probe. For a vertical segment the copy
                // becomes horizontal, and for a horizontal segment it becomes vertical.
                if (!isForward)
                {
                    if (probeY1 == probeY2)
                    {
                        lineY1 = lineY2 - lineY1 + lineY2;
                    }
                    else if (probeX1 == probeX2)
                    {
                        lineX1 = lineX2 - lineX1 + lineX2;
                    }
                    else if (lineX1 == lineX2)
                    {
                        lineX1 = lineY2 - lineY1 + lineX2;
                        lineY1 = lineY2;
                    }
                    else if (lineY1 == lineY2)
                    {
                        lineY1 = lineX2 - lineX1 + lineY2;
                        lineX1 = lineX2;
                    }

                    // The changed copy is dropped when CrossTest.IsAcute reports true for it and
                    // the next path point.
                    if (i + 2 < targetPath.Count)
                    {
                        if (CrossTest.IsAcute(lineX2, lineY2, lineX1, lineY1, targetPath[i + 2].X, targetPath[i + 2].Y, false))
                        {
                            continue;
                        }
                    }

                    // The retry accepts its crossing under the same distance and look-ahead rules
                    // as the first test.
                    if (CrossTest.Instance.LineToLine(probeX1, probeY1, probeX2, probeY2, lineX1, lineY1, lineX2, lineY2, out crossX, out crossY))
                    {
                        double distance = (double)(crossX - probeX1) * (double)(crossX - probeX1) + (double)(crossY - probeY1) * (double)(crossY - probeY1);
                        if (distance < shortestDistance)
                        {
                            int lastIndex = GetLastCrossSegmentIndex(targetPath, probeX1, probeY1, crossX, crossY, i + 1);
                            if (i < lastIndex - 2)
                            {
                                i = lastIndex - 2;
                            }
                            else
                            {
                                crossIndex = i + 1;
                                crossPnt.X = crossX;
                                crossPnt.Y = crossY;
                                break;
                            }
                        }
                    }
                }
            }

            out_crossPnt = crossPnt;
            return crossIndex;
        }

        public int GetShortestCrossPointInc135Line(PointL lnPntA, PointL lnPntB, PointL probePnt, out PointL crossPnt)
        {
            // Forwards the probe point's coordinates to the segment-level search below.
            return GetShortestCrossPointInc135Line(lnPntA, lnPntB, probePnt.X, probePnt.Y, out crossPnt);
        }

        public int GetShortestCrossPointInc135Line(PointL lnPntA, PointL lnPntB, long probeX, long probeY, out PointL out_crossPnt)
        {
            // Finds where a leg from the probe meets the segment from lnPntA to lnPntB. Returns
            // 135 with the point where a leg at 45 degrees to the segment meets it. Otherwise it
            // returns 90 with the foot of the perpendicular when that foot lies on the segment, or
            // -1 with the probe itself.
            int result = -1;
            PointL crossPnt = new PointL(probeX, probeY);

            // Vertical segment example: A (0,0), B (0,100), probe (30,20). The foot (0,20) lies on
            // the segment, so the result is 90. A is the lower end, so a 45-degree leg rising
            // toward B gives crossY = 20 + 30 = 50, which is inside the range, and (0,50) is
            // returned with 135.
            if (lnPntA.X == lnPntB.X)
            {
                long minY = lnPntA.Y;
                long maxY = lnPntB.Y;
                if (minY > maxY)
                {
                    minY = lnPntB.Y;
                    maxY = lnPntA.Y;
                }
                if (minY <= probeY && maxY >= probeY)
                {
                    crossPnt.Y = probeY;
                    crossPnt.X = lnPntA.X;
                    result = 90;
                }

                // distX is the probe's horizontal distance from the segment, which a 45-degree leg
                // also covers vertically.
                long distX = probeX - lnPntA.X;
                if (distX < 0L)
                {
                    distX *= -1L;
                }

                // The 45-degree leg heads toward lnPntB: upward when A is the lower end or the
                // probe is below, downward otherwise. When lnPntB is the end on the probe's side,
                // only the perpendicular result is returned.
                if (probeY < minY || minY == lnPntA.Y)
                {
                    if (minY == lnPntB.Y)
                    {
                        out_crossPnt = crossPnt;
                        return result;
                    }
                    long crossY = distX + probeY;
                    if (minY <= crossY && maxY >= crossY)
                    {
                        crossPnt.Y = crossY;
                        crossPnt.X = lnPntA.X;
                        out_crossPnt = crossPnt;
                        return 135;
                    }
                }
                else if (probeY > maxY || maxY == lnPntA.Y)
                {
                    if (maxY == lnPntB.Y)
                    {
                        out_crossPnt = crossPnt;
                        return result;
                    }
                    long crossY = probeY - distX;
                    if (minY <= crossY && maxY >= crossY)
                    {
                        crossPnt.Y = crossY;
                        crossPnt.X = lnPntA.X;
                        out_crossPnt = crossPnt;
                        return 135;
                    }
                }
                out_crossPnt = crossPnt;
                return result;
            }

            // Horizontal segments follow the same rules with X and Y exchanged.
            if (lnPntA.Y == lnPntB.Y)
            {
                long minX = lnPntA.X;
                long maxX = lnPntB.X;
                if (minX > maxX)
                {
                    minX = lnPntB.X;
                    maxX = lnPntA.X;
                }
                if (minX <= probeX && maxX >= probeX)
                {
                    crossPnt.X = probeX;
                    crossPnt.Y = lnPntA.Y;
                    result = 90;
                }

                long distY = probeY - lnPntA.Y;
                if (distY < 0L)
                {
                    distY *= -1L;
                }

                if (probeX < minX || minX == lnPntA.X)
                {
                    if (minX == lnPntB.X)
                    {
                        out_crossPnt = crossPnt;
                        return result;
                    }
                    long crossX = distY + probeX;
                    if (minX <= crossX && maxX >= crossX)
                    {
                        crossPnt.X = crossX;
                        crossPnt.Y = lnPntA.Y;
                        out_crossPnt = crossPnt;
                        return 135;
                    }
                }
                else if (probeX > maxX || maxX == lnPntA.X)
                {
                    if (maxX == lnPntB.X)
                    {
                        out_crossPnt = crossPnt;
                        return result;
                    }
                    long crossX = probeX - distY;
                    if (minX <= crossX && maxX >= crossX)
                    {
                        crossPnt.X = crossX;
                        crossPnt.Y = lnPntA.Y;
                        out_crossPnt = crossPnt;
                        return 135;
                    }
                }
                out_crossPnt = crossPnt;
                return result;
            }

            // General slope. A slope within 1 percent of ±1 counts as 45 degrees.
            long vecX = lnPntB.X - lnPntA.X;
            long vecY = lnPntB.Y - lnPntA.Y;
            bool is45 = true;
            double lengthX = vecX;
            double lengthY = vecY;
            double slope = lengthY / lengthX;
            if (slope < 0d)
            {
                slope *= -1d;
            }
            if (slope < 0.99 || slope > 1.01)
            {
                is45 = false;
            }

            long crossPntX, crossPntY;
            // A line through the probe, perpendicular to the segment and twice its length, is
            // tested for the 90 result.
            if (CrossTest.Instance.LineToLine(probeX - vecY, probeY + vecX, probeX + vecY, probeY - vecX, lnPntA.X, lnPntA.Y, lnPntB.X, lnPntB.Y, out crossPntX, out crossPntY))
            {
                crossPnt.X = crossPntX;
                crossPnt.Y = crossPntY;
                result = 90;
            }

            // For other slopes, two lines through the probe are tried, each four segment lengths
            // long. One is turned π/4 from the segment's angle and the other a further quarter
            // turn.
            if (!is45)
            {
                double length = 4d * System.Math.Sqrt(lengthX * lengthX + lengthY * lengthY);
                double angle = System.Math.Atan(lengthY / lengthX);
                angle -= 0.7853981633974483;
                lengthX = length * System.Math.Cos(angle);
                lengthY = length * System.Math.Sin(angle);

                bool isCross = CrossTest.Instance.LineToLine(probeX - (long)lengthX, probeY - (long)lengthY, probeX + (long)lengthX, probeY + (long)lengthY, lnPntA.X, lnPntA.Y, lnPntB.X, lnPntB.Y, out crossPntX, out crossPntY);
                // A crossing counts only when CrossTest.IsAcute reports false for the crossing,
                // the probe and lnPntB.
                bool isAcute = CrossTest.IsAcute(crossPntX, crossPntY, probeX, probeY, lnPntB.X, lnPntB.Y, false);
                if (isCross && !isAcute)
                {
                    crossPnt.X = crossPntX;
                    crossPnt.Y = crossPntY;
                    out_crossPnt = crossPnt;
                    return 135;
                }

                // The second line's direction is the first one turned a quarter turn.
                isCross = CrossTest.Instance.LineToLine(probeX - (long)lengthY, probeY + (long)lengthX, probeX + (long)lengthY, probeY - (long)lengthX, lnPntA.X, lnPntA.Y, lnPntB.X, lnPntB.Y, out crossPntX, out crossPntY);
                isAcute = CrossTest.IsAcute(crossPntX, crossPntY, probeX, probeY, lnPntB.X, lnPntB.Y, false);
                if (isCross && !isAcute)
                {
                    crossPnt.X = crossPntX;
                    crossPnt.Y = crossPntY;
                    out_crossPnt = crossPnt;
                    return 135;
                }

                out_crossPnt = crossPnt;
                return result;
            }

            // 45-degree segment: legs at 45 degrees to it are vertical or horizontal. A vertical
            // line through the probe is tried when the probe is within the segment's X range,
            // spanning the box and the probe plus one box height more.
            long areaMinX = lnPntA.X;
            long areaMaxX = lnPntB.X;
            if (areaMinX > areaMaxX)
            {
                areaMinX = lnPntB.X;
                areaMaxX = lnPntA.X;
            }
            long areaMinY = lnPntA.Y;
            long areaMaxY = lnPntB.Y;
            if (areaMinY > areaMaxY)
            {
                areaMinY = lnPntB.Y;
                areaMaxY = lnPntA.Y;
            }
            long width = areaMaxX - areaMinX;
            long height = areaMaxY - areaMinY;

            // The crossing is accepted only if the probe lies before it in the direction from A to
            // B.
            if (areaMinX <= probeX && areaMaxX >= probeX)
            {
                long lowY = areaMinY;
                long highY = areaMaxY;
                if (probeY < lowY)
                {
                    lowY = probeY;
                }
                if (probeY > highY)
                {
                    highY = probeY;
                }
                CrossTest.Instance.LineToLine(probeX, lowY - height, probeX, highY + height, lnPntA.X, lnPntA.Y, lnPntB.X, lnPntB.Y, out crossPntX, out crossPntY);
                if (vecY > 0L && probeY < crossPntY || vecY < 0L && probeY > crossPntY)
                {
                    crossPnt.X = crossPntX;
                    crossPnt.Y = crossPntY;
                    out_crossPnt = crossPnt;
                    return 135;
                }
            }

            // Same test with a horizontal line, used when the probe is within the segment's Y
            // range.
            if (areaMinY <= probeY && areaMaxY >= probeY)
            {
                long lowX = areaMinX;
                long highX = areaMaxX;
                if (probeX < lowX)
                {
                    lowX = probeX;
                }
                if (probeX > highX)
                {
                    highX = probeX;
                }
                CrossTest.Instance.LineToLine(lowX - width, probeY, highX + width, probeY, lnPntA.X, lnPntA.Y, lnPntB.X, lnPntB.Y, out crossPntX, out crossPntY);
                if (vecX > 0L && probeX < crossPntX || vecX < 0L && probeX > crossPntX)
                {
                    crossPnt.X = crossPntX;
                    crossPnt.Y = crossPntY;
                    out_crossPnt = crossPnt;
                    return 135;
                }
            }

            out_crossPnt = crossPnt;
            return result;
        }

        public void GetAnyAngleTo135Path(long x1, long y1, long x2, long y2, PointL baseLnPnt1, PointL baseLnPnt2, out long cnrX, out long cnrY)
        {
            // Builds a corner between (x1, y1) and (x2, y2) to suit the base line. Axis-aligned
            // bases use the straight-first rule of Prefer90, and 45-degree bases use the
            // diagonal-first rule of Prefer45. -20 marks that no preference has been chosen yet.
            int preferDeg = -20;
            long baseVecX = baseLnPnt2.X - baseLnPnt1.X;
            long baseVecY = baseLnPnt2.Y - baseLnPnt1.Y;
            if (baseVecX == 0L || baseVecY == 0L)
            {
                preferDeg = 90;
            }
            else
            {
                double slope = (double)baseVecY / (double)baseVecX;
                if (slope < 0d)
                {
                    slope *= -1d;
                }
                if (slope > 0.99 && slope < 1.01)
                {
                    preferDeg = 45;
                }
            }

            // Both preferred rules return their corner at once.
            if (preferDeg >= 0)
            {
                GetAnyAngleTo135Path(x1, y1, x2, y2, preferDeg, out cnrX, out cnrY);
                return;
            }

            // Other bases: the target is rotated about baseLnPnt2 by minus the base's angle so the
            // base lies along X, the Prefer90 rule is applied, and the corner is rotated back.
            // (x1, y1) is not rotated. Both callers in this class pass baseLnPnt2 as (x1, y1), and
            // the rotation leaves that point in place.
            double angle = System.Math.Atan((double)(-baseVecY) / (double)(-baseVecX));
            PointL rotatedTarget = RotatePoint(new PointL(x2, y2), baseLnPnt2, -angle);
            preferDeg = 90;
            GetAnyAngleTo135Path(x1, y1, rotatedTarget.X, rotatedTarget.Y, preferDeg, out cnrX, out cnrY);
            PointL corner = RotatePoint(new PointL(cnrX, cnrY), baseLnPnt2, angle);
            cnrX = corner.X;
            cnrY = corner.Y;
        }

        public void GetAnyAngleTo135Path(long x1, long y1, long x2, long y2, int preferDeg, out long cnrX, out long cnrY)
        {
            // Any preferDeg other than 90 or 45 uses the slope-band rule.
            if (preferDeg == 90)
            {
                GetAnyAngleTo135PathPrefer90(x1, y1, x2, y2, out cnrX, out cnrY);
                return;
            }
            if (preferDeg == 45)
            {
                GetAnyAngleTo135PathPrefer45(x1, y1, x2, y2, out cnrX, out cnrY);
                return;
            }
            GetAnyAngleTo135Path(x1, y1, x2, y2, out cnrX, out cnrY);
        }

        public void GetAnyAngleTo135Path(long x1, long y1, long x2, long y2, out long out_cnrX, out long out_cnrY)
        {
            // Chooses the first leg from the slope of the line to the target: shallow lines get a
            // horizontal leg, middling ones a 45-degree leg and steep ones a vertical leg. The
            // segment-level search then finds where a leg from the target meets that first leg.
            // Axis-aligned targets return the target itself.
            long vecX = x2 - x1;
            long vecY = y2 - y1;
            if (vecX == 0L || vecY == 0L)
            {
                out_cnrX = x2;
                out_cnrY = y2;
                return;
            }

            double slope = (double)vecY / (double)vecX;
            if (slope < 0d)
            {
                slope *= -1d;
            }

            double lowSlope = 0.415;
            double highSlope = 2.42;
            PointL startPnt = new PointL(x1, y1);
            PointL lineEndPnt = new PointL(x2, y2);
            // Example: start (0,0), target (100,20). The slope 0.2 is below 0.415, so the leg end
            // is (100,0).
            if (slope < lowSlope)
            {
                lineEndPnt.Y = y1;
            }
            else if (slope < highSlope)
            {
                long absX = vecX < 0L ? -vecX : vecX;
                long absY = vecY < 0L ? -vecY : vecY;
                if (absX < absY)
                {
                    if (vecY > 0L)
                    {
                        lineEndPnt.Y = y1 + absX;
                    }
                    else
                    {
                        lineEndPnt.Y = y1 - absX;
                    }
                }
                else if (vecX > 0L)
                {
                    lineEndPnt.X = x1 + absY;
                }
                else
                {
                    lineEndPnt.X = x1 - absY;
                }
            }
            else
            {
                lineEndPnt.X = x1;
            }

            // The leg is stretched 4 more of its own lengths from the start, so (100,0) becomes
            // (500,0) in the example.
            lineEndPnt.X += (lineEndPnt.X - startPnt.X) * 4L;
            lineEndPnt.Y += (lineEndPnt.Y - startPnt.Y) * 4L;
            PointL crossPnt;
            // In the example, the segment from (500,0) to (0,0) with probe (100,20) gives the
            // 45-degree meeting (80,0), which becomes the corner. If no meeting is found, the
            // corner is the target itself.
            GetShortestCrossPointInc135Line(lineEndPnt, startPnt, x2, y2, out crossPnt);
            out_cnrX = crossPnt.X;
            out_cnrY = crossPnt.Y;
        }

        public void GetAnyAngleTo135PathPrefer90(long x1, long y1, long x2, long y2, out long out_cnrX, out long out_cnrY)
        {
            // Corner for a straight leg first and a 45-degree leg last. Equal distances, including
            // no distance, mean a pure diagonal, so the target is returned.
            long absX = x2 - x1;
            long absY = y2 - y1;
            if (absX < 0L)
            {
                absX *= -1L;
            }
            if (absY < 0L)
            {
                absY *= -1L;
            }
            if (absX == absY)
            {
                out_cnrX = x2;
                out_cnrY = y2;
                return;
            }

            // Example: (0,0) to (30,100) gives diff 70 and corner (0,70), from which (30,100) is
            // 30 across and 30 up.
            if (absX < absY)
            {
                long diff = absY - absX;
                out_cnrX = x1;
                out_cnrY = y1 < y2 ? y1 + diff : y1 - diff;
            }
            else
            {
                long diff = absX - absY;
                out_cnrX = x1 < x2 ? x1 + diff : x1 - diff;
                out_cnrY = y1;
            }
        }

        public void GetAnyAngleTo135PathPrefer45(long x1, long y1, long x2, long y2, out long out_cnrX, out long out_cnrY)
        {
            // Corner for a 45-degree leg first and a straight leg last. Axis-aligned or exactly
            // diagonal moves return the target.
            long vecX = x2 - x1;
            long vecY = y2 - y1;
            if (vecX == 0L || vecY == 0L)
            {
                out_cnrX = x2;
                out_cnrY = y2;
                return;
            }

            long absX = vecX < 0L ? -vecX : vecX;
            long absY = vecY < 0L ? -vecY : vecY;
            if (absX == absY)
            {
                out_cnrX = x2;
                out_cnrY = y2;
                return;
            }

            // Example: (0,0) to (30,100) gives corner (30,30), then a straight leg up to (30,100).
            if (absX < absY)
            {
                out_cnrX = x2;
                out_cnrY = y2 > y1 ? y1 + absX : y1 - absX;
            }
            else
            {
                out_cnrX = x2 > x1 ? x1 + absY : x1 - absY;
                out_cnrY = y2;
            }
        }

        private bool IsInTerritoryOf135(PointL segStart, PointL segEnd, long probeX, long probeY)
        {
            // Tells whether the probe lies where a 45-degree leg can reach the segment before its
            // end. For a horizontal or vertical segment, the probe must be short of segEnd along
            // the segment, and its sideways distance must not exceed that shortfall. A zero-length
            // segment always fails.
            if (segStart.Y == segEnd.Y)
            {
                if (segStart.X == segEnd.X)
                {
                    return false;
                }

                // Example: segment (0,0) to (100,0). Probe (60,30) is 40 short and 30 aside, so it
                // passes; probe (90,30) is only 10 short, so it fails.
                long reach;
                if (segStart.X < segEnd.X)
                {
                    if (probeX >= segEnd.X)
                    {
                        return false;
                    }
                    reach = segEnd.X - probeX;
                }
                else
                {
                    if (probeX <= segEnd.X)
                    {
                        return false;
                    }
                    reach = probeX - segEnd.X;
                }

                if (probeY > segStart.Y)
                {
                    return probeY <= segStart.Y + reach;
                }
                return probeY >= segStart.Y - reach;
            }

            if (segStart.X == segEnd.X)
            {
                long reach;
                if (segStart.Y < segEnd.Y)
                {
                    if (probeY >= segEnd.Y)
                    {
                        return false;
                    }
                    reach = segEnd.Y - probeY;
                }
                else
                {
                    if (probeY <= segEnd.Y)
                    {
                        return false;
                    }
                    reach = probeY - segEnd.Y;
                }

                if (probeX > segStart.X)
                {
                    return probeX <= segStart.X + reach;
                }
                return probeX >= segStart.X - reach;
            }

            // Segments with any other non-45-degree slope always pass.
            long vecX = segEnd.X - segStart.X;
            long vecY = segEnd.Y - segStart.Y;
            double slope = (double)vecY / (double)vecX;
            if (slope < 0d)
            {
                slope *= -1d;
            }
            if (slope <= 0.99 || slope >= 1.01)
            {
                return true;
            }

            // A 45-degree segment passes when the probe is not beyond segEnd in X or in Y along
            // the segment's direction.
            if (vecX > 0L)
            {
                if (probeX > segEnd.X)
                {
                    return false;
                }
            }
            else
            {
                if (probeX < segEnd.X)
                {
                    return false;
                }
            }

            if (vecY > 0L)
            {
                return probeY <= segEnd.Y;
            }
            return probeY >= segEnd.Y;
        }

        public void GetDataArea(List<PointL> pnts, out long out_xMin, out long out_yMin, out long out_xMax, out long out_yMax)
        {
            // Bounding box of the points. An empty list leaves the minimums at long.MaxValue and
            // the maximums at long.MinValue.
            long xMin = long.MaxValue;
            long yMin = long.MaxValue;
            long xMax = long.MinValue;
            long yMax = long.MinValue;
            for (int i = 0; i < pnts.Count; i++)
            {
                long x = pnts[i].X;
                long y = pnts[i].Y;
                if (x < xMin)
                {
                    xMin = x;
                }
                if (x > xMax)
                {
                    xMax = x;
                }
                if (y < yMin)
                {
                    yMin = y;
                }
                if (y > yMax)
                {
                    yMax = y;
                }
            }
            out_xMin = xMin;
            out_yMin = yMin;
            out_xMax = xMax;
            out_yMax = yMax;
        }

        public bool IsOverRunPnt(PointL vS, PointL vE, PointL xPnt)
        {
            // True when xPnt lies on the line through vS and vE beyond vE, on the side away from
            // vS. A point equal to either end gives false.
            if (xPnt.X == vS.X && xPnt.Y == vS.Y)
            {
                return false;
            }
            if (xPnt.X == vE.X && xPnt.Y == vE.Y)
            {
                return false;
            }

            // Axis-aligned lines need xPnt exactly on the same X or Y; the sign of the product
            // then tells which side of vE it is on.
            if (vE.X == vS.X)
            {
                if (xPnt.X != vS.X)
                {
                    return false;
                }
                double lineY = vS.Y - vE.Y;
                double pntY = xPnt.Y - vE.Y;
                return lineY * pntY < 0d;
            }

            if (vE.Y == vS.Y)
            {
                if (xPnt.Y != vS.Y)
                {
                    return false;
                }
                double lineX = vS.X - vE.X;
                double pntX = xPnt.X - vE.X;
                return lineX * pntX < 0d;
            }

            // Sloped lines count as the same line when the slopes from vE match within 1 percent.
            // Example: vS (0,0), vE (10,10), xPnt (20,20) give matching slopes, and vecX × diffX =
            // −10 × 10 < 0, so the result is true.
            double vecX = vS.X - vE.X;
            double diffX = xPnt.X - vE.X;
            double vecY = vS.Y - vE.Y;
            double diffY = xPnt.Y - vE.Y;
            double ratio = vecY / vecX / (diffY / diffX);
            if (ratio < 0d)
            {
                ratio *= -1d;
            }
            if (ratio < 0.99 || ratio > 1.01)
            {
                return false;
            }
            return vecX * diffX < 0d;
        }

        public PointL GetFlipPnt(PointL p1, PointL p2, PointL p3)
        {
            // flip1 and flip2 are p1 turned a quarter turn each way about p2; sign tests against
            // p3 pick one of them.
            long vecX = p1.X - p2.X;
            long vecY = p1.Y - p2.Y;
            PointL flip1 = new PointL(p2.X - vecY, p2.Y + vecX);
            PointL flip2 = new PointL(p2.X + vecY, p2.Y - vecX);

            // Example: p1 (10,0) and p2 (0,0) give flip1 (0,10) and flip2 (0,−10). With p3 (5,5)
            // the first two tests do not apply and p1 is horizontal. p3.Y × flip1.Y = 5 × 10 is
            // not negative, so flip2 is returned.
            if (p3.X == p2.X)
            {
                return (double)(p1.Y - p2.Y) * (double)(flip1.Y - p2.Y) > 0d ? flip1 : flip2;
            }
            if (p3.Y == p2.Y)
            {
                return (double)(p1.X - p2.X) * (double)(flip1.X - p2.X) > 0d ? flip1 : flip2;
            }
            if (p1.X == p2.X)
            {
                return (double)(p3.X - p2.X) * (double)(flip1.X - p2.X) < 0d ? flip1 : flip2;
            }
            if (p1.Y == p2.Y)
            {
                return (double)(p3.Y - p2.Y) * (double)(flip1.Y - p2.Y) < 0d ? flip1 : flip2;
            }
            if ((double)(p1.Y - p2.Y) * (double)(flip1.Y - p2.Y) > 0d)
            {
                return (double)(p3.X - p2.X) * (double)(flip1.X - p2.X) < 0d ? flip1 : flip2;
            }
            return (double)(p3.X - p2.X) * (double)(flip1.X - p2.X) > 0d ? flip1 : flip2;
        }

        public bool GetPntsListFromRouteSegs(List<Route> routsList, out List<PointL> simplePath)
        {
            List<Route> simpleRoute;
            return GetPntsListFromRouteSegs(routsList, out simplePath, out simpleRoute, default(RectangleL));
        }

        public bool GetPntsListFromRouteSegs(List<Route> routsList, out List<PointL> out_simplePath, out List<Route> out_simpleRoute, RectangleL chkBx = default(RectangleL))
        {
            // Turns touching routes into an ordered point path. out_simplePath holds one point
            // more than the routes in walking order, and out_simpleRoute holds the routes in that
            // order. The method first assumes the list is already in chain order; if any
            // neighbouring pair does not touch, it restarts with a greedy walk. Returns false for
            // an empty list or when the walk cannot take in every route.
            bool isSuccess = true;
            List<PointL> path = new List<PointL>();
            List<Route> routes = new List<Route>();
            int count = routsList.Count;
            if (count < 1)
            {
                out_simplePath = path;
                out_simpleRoute = routes;
                return false;
            }
            // A single route gives its two ends and true, with out_simpleRoute left empty.
            if (count < 2)
            {
                path.Add(routsList[0].GetStartPoint());
                path.Add(routsList[0].GetEndPoint());
                out_simplePath = path;
                out_simpleRoute = routes;
                return true;
            }

            routes.Add(routsList[0]);
            long curSX, curSY, curEX, curEY, prevSX, prevSY, prevEX, prevEY;
            for (int i = 1; i < routsList.Count; i++)
            {
                Route cur = routsList[i];
                curSX = cur.SharedStartPointX;
                curSY = cur.SharedStartPointY;
                curEX = cur.SharedEndPointX;
                curEY = cur.SharedEndPointY;
                Route prev = routsList[i - 1];
                prevSX = prev.SharedStartPointX;
                prevSY = prev.SharedStartPointY;
                prevEX = prev.SharedEndPointX;
                prevEY = prev.SharedEndPointY;
                // The first pair fixes the walking direction: prev's far end comes first, then the
                // shared point, then cur's far end. Example: A (0,0)-(10,0) and B (10,0)-(10,10)
                // share (10,0), giving (0,0), (10,0), (10,10).
                if (i == 1)
                {
                    if (prevEX == curSX && prevEY == curSY)
                    {
                        path.Add(prev.GetStartPoint());
                        path.Add(prev.GetEndPoint());
                        path.Add(cur.GetEndPoint());
                    }
                    else if (prevEX == curEX && prevEY == curEY)
                    {
                        path.Add(prev.GetStartPoint());
                        path.Add(prev.GetEndPoint());
                        path.Add(cur.GetStartPoint());
                    }
                    else if (prevSX == curSX && prevSY == curSY)
                    {
                        path.Add(prev.GetEndPoint());
                        path.Add(prev.GetStartPoint());
                        path.Add(cur.GetEndPoint());
                    }
                    else if (prevSX == curEX && prevSY == curEY)
                    {
                        path.Add(prev.GetEndPoint());
                        path.Add(prev.GetStartPoint());
                        path.Add(cur.GetStartPoint());
                    }
                    else
                    {
                        isSuccess = false;
                        break;
                    }
                }
                else
                {
                    // Later pairs add whichever end of cur is not shared with prev; either end of
                    // prev may be the shared one.
                    if (prevEX == curSX && prevEY == curSY)
                    {
                        path.Add(cur.GetEndPoint());
                    }
                    else if (prevEX == curEX && prevEY == curEY)
                    {
                        path.Add(cur.GetStartPoint());
                    }
                    else if (prevSX == curSX && prevSY == curSY)
                    {
                        path.Add(cur.GetEndPoint());
                    }
                    else if (prevSX == curEX && prevSY == curEY)
                    {
                        path.Add(cur.GetStartPoint());
                    }
                    else
                    {
                        isSuccess = false;
                        break;
                    }
                }
                // A route is recorded only after its point was added, so the two lists stay in
                // step until a failure.
                routes.Add(routsList[i]);
            }

            // Greedy fallback: starting from routsList[0], it repeatedly takes any unused route
            // from index 1 on that touches the current route and appends its far end. It stops
            // once the path is complete or no touching route is left.
            if (!isSuccess)
            {
                routes.Clear();
                path.Clear();
                int routeCount = routsList.Count;
                Route current = routsList[0];
                bool isFound;
                do
                {
                    prevSX = current.SharedStartPointX;
                    prevSY = current.SharedStartPointY;
                    prevEX = current.SharedEndPointX;
                    prevEY = current.SharedEndPointY;
                    isFound = false;
                    for (int j = 1; j < routeCount; j++)
                    {
                        Route next = routsList[j];
                        // Routes already walked are skipped, so a route cannot enter the path
                        // twice.
                        if (next == current || routes.Contains(next))
                        {
                            continue;
                        }

                        curSX = next.SharedStartPointX;
                        curSY = next.SharedStartPointY;
                        curEX = next.SharedEndPointX;
                        curEY = next.SharedEndPointY;
                        // The first link also writes the first route's two points in walking
                        // order, as in the ordered pass.
                        if (path.Count == 0)
                        {
                            if (prevEX == curSX && prevEY == curSY)
                            {
                                path.Add(current.GetStartPoint());
                                path.Add(current.GetEndPoint());
                                path.Add(next.GetEndPoint());
                            }
                            else if (prevEX == curEX && prevEY == curEY)
                            {
                                path.Add(current.GetStartPoint());
                                path.Add(current.GetEndPoint());
                                path.Add(next.GetStartPoint());
                            }
                            else if (prevSX == curSX && prevSY == curSY)
                            {
                                path.Add(current.GetEndPoint());
                                path.Add(current.GetStartPoint());
                                path.Add(next.GetEndPoint());
                            }
                            else if (prevSX == curEX && prevSY == curEY)
                            {
                                path.Add(current.GetEndPoint());
                                path.Add(current.GetStartPoint());
                                path.Add(next.GetStartPoint());
                            }
                            else
                            {
                                continue;
                            }
                            routes.Add(current);
                            routes.Add(next);
                            current = next;
                            isFound = true;
                            break;
                        }

                        if (prevEX == curSX && prevEY == curSY)
                        {
                            path.Add(next.GetEndPoint());
                        }
                        else if (prevEX == curEX && prevEY == curEY)
                        {
                            path.Add(next.GetStartPoint());
                        }
                        else if (prevSX == curSX && prevSY == curSY)
                        {
                            path.Add(next.GetEndPoint());
                        }
                        else if (prevSX == curEX && prevSY == curEY)
                        {
                            path.Add(next.GetStartPoint());
                        }
                        else
                        {
                            continue;
                        }
                        routes.Add(next);
                        current = next;
                        isFound = true;
                        break;
                    }

                    // The path is complete when it has one point more than there are routes; a
                    // partial walk leaves isSuccess false.
                    if (path.Count == routeCount + 1)
                    {
                        isSuccess = true;
                        break;
                    }
                } while (isFound);
            }

            // When a box with non-zero size is given and the path ends inside it but starts
            // outside, the path and routes are reversed so that the path starts inside the box.
            if (chkBx.Width != 0L && chkBx.Height != 0L && path.Any() && !chkBx.Contains(path.First()) && chkBx.Contains(path.Last()))
            {
                path.Reverse();
                routes.Reverse();
            }

            out_simplePath = path;
            out_simpleRoute = routes;
            return isSuccess;
        }

        private PointL RotatePoint(PointL pnt, PointL center, double angle)
        {
            // Rotates pnt about center by angle radians with the standard rotation formulas,
            // truncating to long; an angle of exactly zero returns pnt unchanged. Example: (10,0)
            // about the origin by π/2 gives (0,10).
            PointL result = pnt;
            if (angle == 0d)
            {
                return result;
            }

            double diffX = pnt.X - center.X;
            double diffY = pnt.Y - center.Y;
            double rotatedX = diffX * System.Math.Cos(angle) - diffY * System.Math.Sin(angle);
            double rotatedY = diffX * System.Math.Sin(angle) + diffY * System.Math.Cos(angle);
            result.X = (long)rotatedX + center.X;
            result.Y = (long)rotatedY + center.Y;
            return result;
        }

        public void MoveRatsPoint(IPCBDataCore window, MoveRouteInterpolationInfo info, long toX, long toY)
        {
            // Shows a navigation line for the connected rat with one end moved to (toX, toY).
            // Nothing happens without a connected rat or when info.IsAntennaSegMove() is false.
            Rat rat = info.ConnectedRat;
            if (rat == null)
            {
                return;
            }
            if (!info.IsAntennaSegMove())
            {
                return;
            }

            // PointL is a value type, so editing start or end here leaves the rat itself
            // unchanged.
            PointL start = rat.GetStartPoint();
            PointL end = rat.GetEndPoint();
            if (info.IsConnectRatSpnt)
            {
                start.X = toX;
                start.Y = toY;
            }
            else
            {
                end.X = toX;
                end.Y = toY;
            }
            window.ActiveDocument.SetNavigationLine(start.X, start.Y, end.X, end.Y);
        }

        public List<Route> GetContinuousRoute(List<Route> wires)
        {
            // Chains touching routes outward from the first one. Each pass takes the first
            // remaining wire that touches the chain's open start (and prepends it) or its open end
            // (and appends it), until no wire touches or none is left.
            List<Route> list = new List<Route>();

            int count = wires.Count;
            if (wires.Count < 1)
            {
                return list;
            }

            // Lists of fewer than three wires are copied as they are, without checking that they
            // touch.
            if (count < 3)
            {
                for (int k = 0; k < count; k++)
                {
                    list.Add(wires[k]);
                }
                return list;
            }

            // For longer lists, the caller's list is consumed: the first wire and every chained
            // wire are removed from it, so only wires that never joined remain there.
            PointL sp = wires[0].GetStartPoint();
            PointL ep = wires[0].GetEndPoint();
            list.Add(wires[0]);
            wires.Remove(wires[0]);

            while (true)
            {
                Route route = null;
                for (int k = 0; k < wires.Count; k++)
                {
                    PointL sp2 = wires[k].GetStartPoint();
                    PointL ep2 = wires[k].GetEndPoint();
                    // Start-side matches are tested before end-side ones for each wire, and the
                    // open end then moves to that wire's other point. Example: a chain
                    // (0,0)-(10,0) and a wire (10,0)-(10,10) append the wire and make (10,10) the
                    // open end.
                    if (sp2 == sp)
                    {
                        sp = ep2;
                        list.Insert(0, wires[k]);
                        route = wires[k];
                        break;
                    }

                    if (ep2 == sp)
                    {
                        sp = sp2;
                        list.Insert(0, wires[k]);
                        route = wires[k];
                        break;
                    }

                    if (sp2 == ep)
                    {
                        ep = ep2;
                        list.Add(wires[k]);
                        route = wires[k];
                        break;
                    }

                    if (ep2 == ep)
                    {
                        ep = sp2;
                        list.Add(wires[k]);
                        route = wires[k];
                        break;
                    }
                }

                // A pass that finds no touching wire ends the chain, even if wires are left over.
                if (route == null)
                {
                    break;
                }

                wires.Remove(route);
                if (wires.Count < 1)
                {
                    break;
                }
            }

            return list;
        }

        /// <summary>
        /// 補間配線移動へ変換するdx,dyを取得する
        /// </summary>
        /// <param name="info">移動配線情報</param>
        /// <param name="dx">X移動量</param>
        /// <param name="dy">Y移動量</param>
        /// <param name="newDx">変換後のX移動量</param>
        /// <param name="newDy">変換後のY移動量</param>
        private void ExchangeDxDyDueMoveType(MoveRouteInterpolationInfo info, long dx, long dy, out long newDx, out long newDy)
        {
            // Without a route, the displacement passes through unchanged.
            if (info.MoveRoute == null)
            {
                newDx = dx;
                newDy = dy;
                return;
            }

            long startX = info.MoveRoute.SharedStartPointX;
            long endX = info.MoveRoute.SharedEndPointX;
            long startY = info.MoveRoute.SharedStartPointY;
            long endY = info.MoveRoute.SharedEndPointY;
            // A vertical route keeps only dx and a horizontal one keeps only dy, so the route
            // moves only sideways to itself.
            if (startX == endX)
            {
                newDx = dx;
                newDy = 0L;
                return;
            }

            if (startY == endY)
            {
                newDx = 0L;
                newDy = dy;
                return;
            }

            // For a sloped route the midpoint is moved by (dx, dy). The perpendicular through the
            // moved midpoint is crossed with the route's line, both stretched 100 route lengths.
            // The result is the moved midpoint minus that crossing, which is the part of the move
            // perpendicular to the route.
            long vecX = (endX - startX) * 100;
            long vecY = (endY - startY) * 100;
            long movedCenterX = (startX + endX) / 2 + dx;
            long movedCenterY = (startY + endY) / 2 + dy;
            long crossX, crossY;
            // Example: route (0,0)-(100,100) with dx 10 and dy 0. The moved midpoint (60,50)
            // crosses the route's line at (55,55), giving (5,−5).
            CrossTest.Instance.LineToLine(startX - vecX, startY - vecY, endX + vecX, endY + vecY, movedCenterX - vecY, movedCenterY + vecX, movedCenterX + vecY, movedCenterY - vecX, out crossX, out crossY);
            newDx = movedCenterX - crossX;
            newDy = movedCenterY - crossY;
        }
    }
}
