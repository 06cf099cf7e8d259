/*
 * Recomputes where a dragged PCB route segment ends up and reconnects what is attached to it, and
 * gathers the routes around a via stack that move together with it. TryMoveEndpoints slides the
 * segment sideways along its own perpendicular and gets new connection points either from the
 * chain at each end or, where an end has no chain, from line intersections. It then settles
 * crossings and direction reversals by calling itself again with a corrected target, and finally
 * writes the new endpoints into the chains, stubs and movedRoute. RegisterTempData and
 * SaveToTempData pass movedRoute and the chain routes to the data core's temporary data manager.
 * The MoveRouteGroup constructor turns each same-net route next to a via stack into a RouteChain
 * tied to the stack's clone, and marks chains whose last point touches another object.
 */
using System;
using System.Collections.Generic;

using Renrano.Type;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility.Calc;
using Renrano.Interface.Manager;

namespace Renrano.Command.PCB.DetailCommand {
    public partial class MoveObjectCommand {

        private partial class MoveObjectInfo {

            /// <summary>
            /// 線分を移動した時のルーチン。
            /// 移動する線分と接続している線分の、移動方向に対して垂直な部分ともともと何かしら
            /// 屈曲して繋がっている線分は、延長で繋がるように調整する。
            /// </summary>
            /// <param name="p">PCBデータ管理クラス</param>
            /// <param name="x">移動量X</param>
            /// <param name="y">移動量Y</param>
            /// <param name="addSearchCount">再帰呼び出し制御用カウンタ</param>
            /// <param name="onlyCheck">チェック実行のみ</param>
            /// <returns>移動できるか</returns>
            public bool TryMoveEndpoints(IPCBDataCore p, long x, long y, int addSearchCount, bool onlyCheck = false) {

                // canMove starts true and only the fixed-point checks near the end set it false;
                // the early return when a target is not found hands back true before any of the
                // endpoint writes further down.
                bool canMove = true;
                if (movedRoute == null) { return false; }

                // The corrective calls below pass addSearchCount + 1, so a call starting at 0 goes
                // at most four levels deep, and a call that arrives with 4 returns false at once.
                if (addSearchCount > 3) { return false; }

                // The request as given is kept because the no-chain path passes it to
                // TryMoveRoute, while the chain path works from the values AdjustEndpoints
                // produces.
                long bkTestX = x;
                long bkTestY = y;
                // The original endpoints are the fixed reference for the whole call; every shifted
                // position below is built as original point plus an offset, not read back from
                // movedRoute.
                long org_moveRouteX = OriginalRoute.SharedStartPointX;
                long org_moveRouteY = OriginalRoute.SharedStartPointY;
                long org_moveRouteX2 = OriginalRoute.SharedEndPointX;
                long org_moveRouteY2 = OriginalRoute.SharedEndPointY;

                AdjustEndpoints(x, y, out x, out y);
                long returnX, returnY;
                // returnX/returnY is the perpendicular offset from the original segment's line to
                // the adjusted target, so original endpoint plus offset gives the segment slid
                // sideways with its direction unchanged; segment (0,0)-(10,0) and target (3,5)
                // give (0,5).
                FindIntersectionPoint(OriginalRoute, x, y, out returnX, out returnY);

                long setEndRouteX, setEndRouteY, setStartRouteX, setStartRouteY;
                // With no chain at either end there is nothing to stretch, so the plain route move
                // is used with the request as given.
                if (CountChains() < 1) {
                    return TryMoveRoute(p, bkTestX, bkTestY);
                }

                // startLineStart/startLineEnd collect the new start and end of the moved segment
                // (they are written to movedRoute at the end), while endLineStart/endLineEnd hold
                // the anchor points on the original side that those ends connect back to.
                PointL startLineStart, startLineEnd, endLineStart, endLineEnd;
                int startIndex = -1;
                int endIndex = -1;
                bool startTargetFound = false;
                bool endTargetFound = false;
                bool isConstraint = false;
                bool isConstraint2 = false;
                // These defaults make the end-side anchors the original endpoints whenever the
                // chains do not overwrite them.
                endLineStart.X = org_moveRouteX;
                endLineStart.Y = org_moveRouteY;
                endLineEnd.X = org_moveRouteX2;
                endLineEnd.Y = org_moveRouteY2;
                // An end counts as constrained when it has no chain and is not marked free; such
                // an end is later joined by moving the neighbouring stub instead of a chain point.
                if (StartChain == null && !StartFree) { isConstraint = true; }
                if (EndChain == null && !EndFree) { isConstraint2 = true; }
                if (StartChain != null) {
                    // When the far end is a constrained stub with no chain, the start chain is
                    // asked to move only along Y.
                    bool isOnlyY = false;
                    if (EndChain == null) {
                        if (isConstraint2) {
                            isOnlyY = true;
                        }
                    }

                    // The chain gets the segment shifted by the offset, start first, and returns
                    // the anchor on its own route (endLineStart), the new segment start
                    // (startLineStart) and the index of the chain point it used.
                    startTargetFound = StartChain.ComputeMoveTarget(p, org_moveRouteX + returnX, org_moveRouteY + returnY, org_moveRouteX2 + returnX, org_moveRouteY2 + returnY, returnX, returnY, OriginalRoute, movedRoute, isOnlyY, out endLineStart, out startLineStart, out startIndex);
                } else {
                    // No start chain, so the new start is found geometrically: x_1..y2 are the
                    // shifted endpoints, and newlength/newlength2 are the original direction
                    // vector scaled by 100, used to stretch lines so that crossings well beyond
                    // the original ends are still found.
                    long x_1 = org_moveRouteX + returnX;
                    long y_1 = org_moveRouteY + returnY;
                    long x2 = org_moveRouteX2 + returnX;
                    long y2 = org_moveRouteY2 + returnY;
                    long newlength = (org_moveRouteX2 - org_moveRouteX) * 100L;
                    long newlength2 = (org_moveRouteY2 - org_moveRouteY) * 100L;
                    PointL lineStart, lineEnd;

                    // With a fixed point, the guide line starts at the foot of the perpendicular
                    // from the adjusted target (x, y) onto the original line: the original line
                    // stretched by 100 times its length is crossed with a line through (x, y)
                    // along (-dy, dx).
                    if (HasFixedPoint()) {
                        long x_ = org_moveRouteX;
                        long y_ = org_moveRouteY;
                        long xDelta = org_moveRouteX - newlength;
                        long yDelta = org_moveRouteY - newlength2;
                        long x2Delta = org_moveRouteX2 + newlength;
                        long y2Delta = org_moveRouteY2 + newlength2;
                        long x3 = x - newlength2;
                        long y3 = y + newlength;
                        long x4 = x + newlength2;
                        long y4 = y - newlength;
                        CrossTest.Instance.LineToLine(xDelta, yDelta, x2Delta, y2Delta, x3, y3, x4, y4, out x_, out y_);
                        // ResolveIntersection supplies a second point for the guide line; the new
                        // start is taken on the line through the foot and that point.
                        ResolveIntersection(x_, y_, org_moveRouteX2, org_moveRouteY2, returnX, returnY, isConstraint2, out setEndRouteX, out setEndRouteY);
                        lineStart.X = x_;
                        lineStart.Y = y_;
                        lineEnd.X = setEndRouteX;
                        lineEnd.Y = setEndRouteY;
                    } else {
                        // Without a fixed point the guide line starts at the original start, and
                        // ResolveIntersection again supplies its second point.
                        ResolveIntersection(org_moveRouteX, org_moveRouteY, org_moveRouteX2, org_moveRouteY2, returnX, returnY, isConstraint, out setEndRouteX, out setEndRouteY);
                        lineStart.X = org_moveRouteX;
                        lineStart.Y = org_moveRouteY;
                        lineEnd.X = setEndRouteX;
                        lineEnd.Y = setEndRouteY;
                    }

                    // The shifted segment is stretched by 100 times its length each way, and the
                    // new start is where the guide line crosses it.
                    long lineStartX = x_1 - newlength;
                    long lineStartY = y_1 - newlength2;
                    long lineEndX = x2 + newlength;
                    long lineEndY = y2 + newlength2;
                    if (!CrossTest.Instance.LineToLine(lineStart.X, lineStart.Y, lineEnd.X, lineEnd.Y, lineStartX
                        , lineStartY, lineEndX, lineEndY, out setEndRouteX, out setEndRouteY)) {
                        //「別解」：垂直２等分線を使い交点座標を求める
                        CrossTest.Instance.BisectLineToLineAtRightAngles(lineStart.X, lineStart.Y, lineEnd.X, lineEnd.Y, lineStartX, lineStartY, lineEndX, lineEndY, out setEndRouteX, out setEndRouteY);
                    }
                    // That crossing becomes the new start, and the anchor on the original side is
                    // the original start itself.
                    startLineStart.X = setEndRouteX;
                    startLineStart.Y = setEndRouteY;
                    endLineStart.X = org_moveRouteX;
                    endLineStart.Y = org_moveRouteY;

                    startTargetFound = true;
                }
                // Mirror of the start side: the end chain is asked to move only along X when the
                // start is a constrained stub without a chain, and it fills endLineEnd,
                // startLineEnd and endIndex.
                if (EndChain != null) {
                    bool isOnlyX = false;
                    if (StartChain == null) {
                        if (isConstraint) {
                            isOnlyX = true;
                        }
                    }
                    // The shifted endpoints are passed end first, so the chain sees the shifted
                    // end as the point attached to it.
                    endTargetFound = EndChain.ComputeMoveTarget(p, org_moveRouteX2 + returnX, org_moveRouteY2 + returnY, org_moveRouteX + returnX, org_moveRouteY + returnY, returnX, returnY, OriginalRoute, movedRoute, isOnlyX, out endLineEnd, out startLineEnd, out endIndex);
                } else {
                    // Same construction as the start side with the roles swapped: the guide line
                    // begins at the foot or at the original end, and its crossing with the shifted
                    // segment gives the new end.
                    long x_1 = org_moveRouteX + returnX;
                    long y_1 = org_moveRouteY + returnY;
                    long x2 = org_moveRouteX2 + returnX;
                    long y2 = org_moveRouteY2 + returnY;
                    long newlength = (org_moveRouteX2 - org_moveRouteX) * 100L;
                    long newlength2 = (org_moveRouteY2 - org_moveRouteY) * 100L;
                    PointL lineStart, lineEnd;

                    if (HasFixedPoint()) {
                        long x_ = org_moveRouteX2;
                        long y_ = org_moveRouteY2;
                        long xDelta = org_moveRouteX - newlength;
                        long yDelta = org_moveRouteY - newlength2;
                        long x2Delta = org_moveRouteX2 + newlength;
                        long y2Delta = org_moveRouteY2 + newlength2;
                        long x3 = x - newlength2;
                        long y3 = y + newlength;
                        long x4 = x + newlength2;
                        long y4 = y - newlength;
                        CrossTest.Instance.LineToLine(xDelta, yDelta, x2Delta, y2Delta, x3, y3, x4, y4, out x_, out y_);
                        ResolveIntersection(x_, y_, org_moveRouteX, org_moveRouteY, returnX, returnY, isConstraint2, out setStartRouteX, out setStartRouteY);
                        lineStart.X = x_;
                        lineStart.Y = y_;
                        lineEnd.X = setStartRouteX;
                        lineEnd.Y = setStartRouteY;
                    } else {
                        ResolveIntersection(org_moveRouteX2, org_moveRouteY2, org_moveRouteX, org_moveRouteY, returnX, returnY, isConstraint2, out setStartRouteX, out setStartRouteY);
                        lineStart.X = org_moveRouteX2;
                        lineStart.Y = org_moveRouteY2;
                        lineEnd.X = setStartRouteX;
                        lineEnd.Y = setStartRouteY;
                    }

                    long lineStartX = x_1 - newlength;
                    long lineStartY = y_1 - newlength2;
                    long lineEndX = x2 + newlength;
                    long lineEndY = y2 + newlength2;
                    if (!CrossTest.Instance.LineToLine(lineStart.X, lineStart.Y, lineEnd.X
                        , lineEnd.Y, lineStartX, lineStartY, lineEndX, lineEndY, out setStartRouteX, out setStartRouteY)) {
                        //「別解」：垂直２等分線を使い交点座標を求める
                        CrossTest.Instance.BisectLineToLineAtRightAngles(lineStart.X, lineStart.Y, lineEnd.X
                        , lineEnd.Y, lineStartX, lineStartY, lineEndX, lineEndY, out setStartRouteX, out setStartRouteY);
                    }
                    startLineEnd.X = setStartRouteX;
                    startLineEnd.Y = setStartRouteY;
                    endLineEnd.X = org_moveRouteX2;
                    endLineEnd.Y = org_moveRouteY2;

                    endTargetFound = true;
                }

                // If either side could not place its end, the call returns canMove, still true,
                // and skips every endpoint write below.
                if (!startTargetFound || !endTargetFound) {
                    return canMove;
                }

                //線分同士の交点を求める
                PointL falseCrossPoint = (StartChain != null) ? StartChain.GetPoint(startIndex) : endLineStart;
                PointL falseCrossPoint2 = (EndChain != null) ? EndChain.GetPoint(endIndex) : endLineEnd;
                // Checks whether the connector from the start anchor to the new start crosses the
                // connector from the end anchor to the new end, as happens when the segment is
                // pushed past its anchors and the links would form an X.
                bool isCrossed = CrossTest.Instance.LineToLine(falseCrossPoint.X, falseCrossPoint.Y, startLineStart.X, startLineStart.Y
                    , falseCrossPoint2.X, falseCrossPoint2.Y, startLineEnd.X, startLineEnd.Y, out setEndRouteX, out setEndRouteY);
                // If they do not cross, two more pairings are tried, each swapping one connector
                // for a segment from its anchor to the anchor point read again from the chain or
                // the original endpoint; a hit there is handled the same way.
                if (!isCrossed) {
                    PointL startPoint;
                    startPoint.X = org_moveRouteX;
                    startPoint.Y = org_moveRouteY;
                    PointL endPoint;
                    endPoint.X = org_moveRouteX2;
                    endPoint.Y = org_moveRouteY2;
                    startPoint = (StartChain != null) ? StartChain.GetPoint(startIndex) : startPoint;
                    endPoint = (EndChain != null) ? EndChain.GetPoint(endIndex) : endPoint;
                    isCrossed = CrossTest.Instance.LineToLine(falseCrossPoint.X, falseCrossPoint.Y, startLineStart.X, startLineStart.Y
                        , falseCrossPoint2.X, falseCrossPoint2.Y, endPoint.X, endPoint.Y, out setEndRouteX, out setEndRouteY)
                        || CrossTest.Instance.LineToLine(falseCrossPoint.X, falseCrossPoint.Y, startPoint.X, startPoint.Y
                        , falseCrossPoint2.X, falseCrossPoint2.Y, startLineEnd.X, startLineEnd.Y, out setEndRouteX, out setEndRouteY);
                }
                // On a crossing with at most one chain, both new endpoints collapse onto the
                // crossing point, leaving a zero-length segment there.
                if (isCrossed) {
                    if (StartChain == null || EndChain == null) {
                        startLineEnd.X = startLineStart.X = setEndRouteX;
                        startLineEnd.Y = startLineStart.Y = setEndRouteY;
                    } else {
                        long newX, newY;
                        FindIntersectionPoint(OriginalRoute, setEndRouteX, setEndRouteY, out newX, out newY);
                        if (StartChain != null) {
                            //対象とならない特殊線分は交点座標の移動にリンクする
                            bool isOnlyY = false;
                            if (EndChain == null) {
                                isOnlyY = true;
                            }
                            StartChain.ComputeMoveTarget(p, org_moveRouteX + newX, org_moveRouteY + newY, org_moveRouteX2 + newX, org_moveRouteY2 + newY, newX, newY, OriginalRoute, movedRoute, isOnlyY, out endLineStart, out startLineStart, out startIndex);
                        }
                        if (EndChain != null) {
                            //対象とならない特殊線分は交点座標の移動にリンクする
                            bool isOnlyX = false;
                            if (StartChain == null) {
                                isOnlyX = true;
                            }
                            EndChain.ComputeMoveTarget(p, org_moveRouteX2 + newX, org_moveRouteY2 + newY, org_moveRouteX + newX, org_moveRouteY + newY, newX, newY, OriginalRoute, movedRoute, isOnlyX, out endLineEnd, out startLineEnd, out endIndex);
                        }
                    }
                }

                //線分が逆転する場合は、再度再帰処理を呼び出す
                long newWidth = org_moveRouteX2 - org_moveRouteX;
                long newHeight = org_moveRouteY2 - org_moveRouteY;
                long newWidth2 = startLineEnd.X - startLineStart.X;
                long newHeight2 = startLineEnd.Y - startLineStart.Y;
                if ((double)newWidth * (double)newWidth2 < 0d || (double)newHeight * (double)newHeight2 < 0d) {
                    // If the lines from each anchor to its new endpoint cross, the move is retried
                    // toward that crossing point, but only while addSearchCount is below 3.
                    if (CrossTest.Instance.LineToLine(endLineStart.X, endLineStart.Y, startLineStart.X, startLineStart.Y, endLineEnd.X, endLineEnd.Y, startLineEnd.X, startLineEnd.Y, out setEndRouteX, out setEndRouteY)
                        && addSearchCount < 3) {
                        return TryMoveEndpoints(p, setEndRouteX, setEndRouteY, addSearchCount + 1, onlyCheck);
                    }
                    //最終的な屈曲線を取得し最適な座標を出す
                    int searchIndex = -1;
                    int searchIndex2 = -1;

                    long returnX1 = org_moveRouteX;//最終的な始点
                    long returnY1 = org_moveRouteY;//最終的な始点
                    long returnX2 = org_moveRouteX2;//最終的な終点
                    long returnY2 = org_moveRouteY2;//最終的な終点
                    if (StartChain != null) { searchIndex = StartChain.FindCrossedSegmentIndex(endLineEnd.X, endLineEnd.Y, startLineEnd.X, startLineEnd.Y, out returnX1, out returnY1); }
                    if (EndChain != null) { searchIndex2 = EndChain.FindCrossedSegmentIndex(endLineStart.X, endLineStart.Y, startLineStart.X, startLineStart.Y, out returnX2, out returnY2); }
                    // Only an index above 0 triggers a retry. For the start chain the target is
                    // the original start shifted by the vector from the original end to the
                    // crossing: start (0,0), end (10,0) and crossing (7,3) give target (-3,3).
                    if (searchIndex > 0) {
                        setEndRouteX = org_moveRouteX + (returnX1 - org_moveRouteX2);
                        setEndRouteY = org_moveRouteY + (returnY1 - org_moveRouteY2);
                        //交点に繋ぎ直す再帰呼び出し
                        return TryMoveEndpoints(p, setEndRouteX, setEndRouteY, addSearchCount + 1, onlyCheck);
                    } else if (searchIndex2 > 0) {
                        //交点に繋ぎ直す再帰呼び出し
                        return TryMoveEndpoints(p, returnX2, returnY2, addSearchCount + 1, onlyCheck);
                    }
                }

                //処理の安定性を確認する為だけの場合は、ここで終了。
                if (onlyCheck) {
                    PointL anchorPoint;
                    if (HasFixedPoint() && startLineStart == startLineEnd && !TryGetAnchorPoint(p, out anchorPoint)) {
                        canMove = false;
                    }
                    return canMove;
                }

                // The moved route's line thickness lets each chain snap the new endpoint onto a
                // point it overlaps.
                long lineThickness = movedRoute.SharedLineThickness;
                if (StartChain != null) {
                    // Tries the chain point at startIndex and the next one; the first overlap
                    // found replaces the new start, and startIndex moves with it so the chain
                    // update below edits that same point.
                    for (int i = 0; i < 2; i++) {
                        if (StartChain.TryGetOverlapPoint(lineThickness, startIndex + i, startLineStart.X, startLineStart.Y, startLineEnd.X, startLineEnd.Y, out long hoge1, out long hoge2)) {
                            startLineStart.X = hoge1;
                            startLineStart.Y = hoge2;
                            startIndex += i;//変更したIndexも使用する
                            break;
                        }
                    }
                    PointL anchorPoint;
                    // A collapsed fixed-point segment with no anchor point gets both ends set to
                    // the anchorPoint value the call returned and reports failure, yet the chain
                    // and movedRoute are still updated afterwards.
                    if (HasFixedPoint() && startLineStart == startLineEnd && !TryGetAnchorPoint(p, out anchorPoint)) {
                        startLineStart.X = anchorPoint.X;
                        startLineStart.Y = anchorPoint.Y;
                        startLineEnd.X = anchorPoint.X;
                        startLineEnd.Y = anchorPoint.Y;
                        canMove = false;
                    }

                    // The chain's point at startIndex is moved onto the new start so the
                    // neighbouring route stays joined.
                    StartChain.UpdateRouteEndpoints(p, startIndex, startLineStart.X, startLineStart.Y);
                } else if (isConstraint) {
                    UpdateEndNeighbor(p, startLineStart.X, startLineStart.Y);
                }
                // Mirror of the start side, using endIndex and the new end.
                if (EndChain != null) {
                    for (int i = 0; i < 2; i++) {
                        if (EndChain.TryGetOverlapPoint(lineThickness, endIndex + i, startLineEnd.X, startLineEnd.Y, startLineStart.X, startLineStart.Y, out long hoge1, out long hoge2)) {
                            startLineEnd.X = hoge1;
                            startLineEnd.Y = hoge2;
                            endIndex += i;//変更したIndexも使用する
                            break;
                        }
                    }

                    PointL anchorPoint;
                    if (HasFixedPoint() && startLineStart == startLineEnd && !TryGetAnchorPoint(p, out anchorPoint)) {
                        startLineStart.X = anchorPoint.X;
                        startLineStart.Y = anchorPoint.Y;
                        startLineEnd.X = anchorPoint.X;
                        startLineEnd.Y = anchorPoint.Y;
                        canMove = false;
                    }

                    EndChain.UpdateRouteEndpoints(p, endIndex, startLineEnd.X, startLineEnd.Y);
                } else {
                    UpdateStartNeighbor(p, startLineEnd.X, startLineEnd.Y);
                }

                // The new endpoints are written last, after the chains and stubs were joined to
                // them, so movedRoute matches its neighbours.
                movedRoute.SharedStartPointX = startLineStart.X;
                movedRoute.SharedStartPointY = startLineStart.Y;
                movedRoute.SharedEndPointX = startLineEnd.X;
                movedRoute.SharedEndPointY = startLineEnd.Y;

                return canMove;
            }

            /// <summary>
            /// Queues the edit in the temp data manager: a Remove handle for movedRoute, then each
            /// existing end chain registers its routes; SaveToTempData supplies the corrected
            /// geometry.
            /// </summary>
            public void RegisterTempData(IPCBDataCore p) {
                if (movedRoute != null) {
                    //ルートの移動（削除されたのち、場所を修正して新しく追加しなおす）
                    p.TempDataManager.AddHandle(movedRoute, ItemHandleType.Remove);
                }
                if (StartChain != null) {
                    //始点側のルート
                    StartChain.RegisterRoutes(p);
                }

                if (EndChain != null) {
                    //終点側のルート
                    EndChain.RegisterRoutes(p);
                }
            }

            /// <summary>
            /// movedRoute is added to the temp objects under its ID if missing, otherwise its four
            /// endpoints are copied onto the entry already stored; then each existing chain applies
            /// its routes.
            /// </summary>
            public void SaveToTempData(IPCBDataCore p) {

                if (movedRoute != null) {
                    //ルートの移動（削除されたのち、場所を修正して新しく追加しなおす）
                    if (!p.TempDataManager.Objects.ContainsKey(movedRoute.ID)) {
                        p.TempDataManager.Objects.Add(movedRoute);
                    } else {
                        // Only the endpoints are copied onto an existing entry; its other
                        // properties keep the values already held there.
                        AbstractData ro = p.TempDataManager.Objects[movedRoute.ID];
                        ro.SharedStartPointX = movedRoute.SharedStartPointX;
                        ro.SharedStartPointY = movedRoute.SharedStartPointY;
                        ro.SharedEndPointX = movedRoute.SharedEndPointX;
                        ro.SharedEndPointY = movedRoute.SharedEndPointY;
                    }
                }

                if (StartChain != null) {
                    //始点側のルート
                    StartChain.ApplyRoutes(p);
                }

                if (EndChain != null) {
                    //終点側のルート
                    EndChain.ApplyRoutes(p);
                }
            }

            /// <summary>
            /// Sets StartStub's end point to the given point and mirrors it onto the temp data
            /// entry with the same ID, adding StartStub itself when no entry exists yet; with no
            /// stub it does nothing.
            /// </summary>
            public void UpdateEndNeighbor(IPCBDataCore p, long x, long y) {
                if (StartStub == null) {
                    return;
                }
                StartStub.SharedEndPointX = x;
                StartStub.SharedEndPointY = y;
                if (!p.TempDataManager.Objects.ContainsKey(StartStub.ID)) {
                    p.TempDataManager.Objects.Add(StartStub);
                    return;
                }
                // The stored entry is written too, which matters whenever it is a different object
                // from StartStub.
                AbstractData stub = p.TempDataManager.Objects[StartStub.ID];
                stub.SharedEndPointX = x;
                stub.SharedEndPointY = y;
            }

            /// <summary>
            /// Counterpart for the end side: sets EndStub's start point and updates or adds its
            /// temp data entry the same way.
            /// </summary>
            public void UpdateStartNeighbor(IPCBDataCore p, long x, long y) {
                if (EndStub == null) {
                    return;
                }
                EndStub.SharedStartPointX = x;
                EndStub.SharedStartPointY = y;
                if (!p.TempDataManager.Objects.ContainsKey(EndStub.ID)) {
                    p.TempDataManager.Objects.Add(EndStub);
                    return;
                }
                AbstractData stub = p.TempDataManager.Objects[EndStub.ID];
                stub.SharedStartPointX = x;
                stub.SharedStartPointY = y;

            }


            /// <summary>
            /// Returns the vector from the foot of the perpendicular dropped from (x, y) onto the
            /// route's line to (x, y) itself; it stays (0,0) when the route is null or no crossing
            /// is found.
            /// </summary>
            private void FindIntersectionPoint(Route normalRoute, long x, long y, out long returnX, out long returnY) {
                returnX = 0;
                returnY = 0;
                if (normalRoute == null) {
                    return;
                }
                long startX = normalRoute.SharedStartPointX;
                long startY = normalRoute.SharedStartPointY;
                long endX = normalRoute.SharedEndPointX;
                long endY = normalRoute.SharedEndPointY;

                //移動する線分に対して、垂直方向に無限に伸びる線分との交点を求める。
                long width = endX - startX;
                long height = endY - startY;

                // The route is stretched by 100 times its length each way, and the perpendicular
                // through (x, y) along (-height, width) gets the same scale, so a foot beyond the
                // route's ends is still found; coordinates grow about a hundredfold here.
                startX -= width * 100L;
                startY -= height * 100L;
                endX += width * 100L;
                endY += height * 100L;
                long perpStartX = x - height * 100L;
                long perpEndX = x + height * 100L;
                long perpStartY = y + width * 100L;
                long perpEndY = y - width * 100L;
                long footX;
                long footY;
                if (!CrossTest.Instance.LineToLine(startX, startY, endX, endY, perpStartX, perpStartY, perpEndX, perpEndY, out footX, out footY)) {
                    return;
                }
                // Route (0,0)-(10,0) and point (3,5): foot (3,0), result (0,5).
                returnX = x - footX;
                returnY = y - footY;
                return;
            }

            /// <summary>
            /// Only for a route with a fixed point: movedRoute is rebuilt to start at basePoint and
            /// end where the perpendicular through basePoint meets the line through (x, y) parallel
            /// to the original route; with no crossing it is left unchanged.
            /// </summary>
            private void ProjectRouteEnds(IPCBDataCore p, long x, long y, PointL basePoint) {
                if (!HasFixedPoint()) {
                    return;
                }
                long startX = OriginalRoute.SharedStartPointX;
                long startY = OriginalRoute.SharedStartPointY;
                long endX = OriginalRoute.SharedEndPointX;
                long endY = OriginalRoute.SharedEndPointY;

                long width = (endX - startX) * 100L;
                long height = (endY - startY) * 100L;

                long crossX;
                long crossY;
                // Original (0,0)-(10,0), basePoint (2,0) and (x, y) = (5,4) cross at (2,4), so
                // movedRoute becomes (2,0)-(2,4).
                if (!CrossTest.Instance.LineToLine(basePoint.X - height, basePoint.Y + width, basePoint.X + height, basePoint.Y - width
                    , x - width, y - height, x + width, y + height, out crossX, out crossY)) {
                    return;
                }
                movedRoute.SharedStartPointX = basePoint.X;
                movedRoute.SharedEndPointX = crossX;
                movedRoute.SharedStartPointY = basePoint.Y;
                movedRoute.SharedEndPointY = crossY;
            }
        }

        private partial class MoveRouteGroup {

            //ビアと1セットのビアスタックの任意の線分達
            private List<RouteChain> MoveSegments = null;

            //移動対象のビア
            private ViaStack TargetViaStack;

            //移動対象のビアの始点と、そこを含めたビアスタックの線分を削除した後の始点線分の終点を
            //結ぶための線分。
            private PointL startPoint;
            /// <summary>
            /// originPoint holds the via stack centre once built from a via stack.
            /// </summary>
            private PointL originPoint;

            /// <summary>
            /// ビアとしてビアスタックをビアスタックとして移動するCommand
            /// </summary>
            public MoveRouteGroup() {
                MoveSegments = null;
                TargetViaStack = null;
                // long.MinValue marks both points as unset in a group built without a via stack.
                originPoint.X = startPoint.X = long.MinValue;
                originPoint.Y = startPoint.Y = long.MinValue;
            }


            /// <summary>
            /// 生成したインスタンスによって、ビアとしてビアスタックを移動できるかチェックする
            /// </summary>
            /// <param name="p">PCBデータ管理クラス</param>
            /// <param name="viaStack">移動対象となるビアスタック</param>
            /// <param name="relativeRoutes">関連するルート達</param>
            public MoveRouteGroup(IPCBDataCore p, ViaStack viaStack, List<AbstractData> relativeRoutes) {
                // With a null via stack the constructor returns early, so MoveSegments stays null.
                if (viaStack == null) { return; }
                bool isSeries = false;
                originPoint.X = viaStack.CenterX;
                originPoint.Y = viaStack.CenterY;
                // The chains below are built around TargetViaStack, the result of
                // viaStack.Clone(false), not around the via stack passed in.
                this.TargetViaStack = (ViaStack)viaStack.Clone(false);
                if (MoveSegments == null) { MoveSegments = new List<RouteChain>(); }
                // Only routes on the via stack's net are taken; a poly route is split into plain
                // routes with square caps, any other item is expanded with p.GetSeriesRoute, and a
                // chain is kept only if it has more than one point.
                foreach (AbstractData ad in relativeRoutes) {
                    if (ad.SharedNetName != viaStack.SharedNetName) {
                        continue;
                    }
                    if (ad.ItemType == PCBItemType.PolyRoute) {
                        PolyRoute route = ad as PolyRoute;
                        RouteChain nResize = new RouteChain(route.ToRoutes(false, LineCapType.Square), TargetViaStack);
                        if (nResize.GetPointCount() > 1) {
                            MoveSegments.Add(nResize);
                        }

                        //継続して移動する場合に、下記メソッドにて当該経路の接続情報が取得できないため、非表示にして回避しています。
                        p.Environment.IgnoreAndMustBeDeletedIds.Add(route.ID);
                    } else {
                        //対象が線分(Route)の場合
                        RouteChain nResize = new RouteChain(p.GetSeriesRoute(ad as Route, out isSeries, true), TargetViaStack);
                        if (nResize.GetPointCount() > 1) {
                            MoveSegments.Add(nResize);
                        }
                    }
                }
                // A chain is marked when an object on the same net and layer is found at its last
                // point, recording that its far end is connected.
                foreach (RouteChain nn in MoveSegments) {
                    if (MoveObjectCommand.Instance.FindConnectingObject(p, nn.GetNetName(), nn.GetLayer(), nn.GetLastPoint()) != null) {
                        nn.SetMarked();
                    }
                }
            }

        }

    }
}
