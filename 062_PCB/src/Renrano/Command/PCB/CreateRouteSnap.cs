/*
 * Computes the snapped cursor point while a route is being drawn on a PCB, trying each routed net
 * in turn. GetSnapedPoint gathers the objects under the mouse, asks FindPadSnapPoint for a pad
 * stack centre, then FindTrackSnapPoint for a point on a signal track, and falls back to the base
 * snap when neither gives a point. Track snapping projects the cursor onto a line, a polyline
 * segment or an arc, following the direction of the route in progress, through SnappingOnLine and
 * SnappingOnArc. The first temporary route node's SnapPoint is shared state: it holds a track snap
 * until the cursor moves past the route thickness, and is cleared when nothing lies under the
 * cursor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.Command.PCB.DetailCommand;
using InvalidOperationException = System.InvalidOperationException;

namespace Renrano.Command.PCB
{
    /// <summary>
    /// A selection snap that adds pad and track targets for route creation; a hit sets SnappingID
    /// and writes SnapType.None to SnappingType.
    /// </summary>
    public class CreateRouteSnap : SelectOriginalPointSnap
    {
        public CreateRouteSnap(IPCBDataCoreInfo window, string netName) : base(window, netName) { }

        public CreateRouteSnap(IPCBDataCoreInfo window, IEnumerable<string> netNames) : base(window, netNames) { }

        /// <summary>
        /// Reading always yields SnapType.None, whatever was last written; writes still reach the
        /// base property.
        /// </summary>
        public override SnapType SnappingType
        {
            get => SnapType.None;
            protected set => base.SnappingType = value;
        }

        /// <summary>
        /// Throws InvalidOperationException when the environment is missing. Otherwise it returns
        /// the first pad or track hit found over the nets in _netNames, and the base result only
        /// when no net produces a hit.
        /// </summary>
        public override PointL GetSnapedPoint(PointLClass snapstep, PointLClass snapOffset, Point oldMousePoint, PointLClass oldOffset, double oldScale, int height, PointLClass nowPoint, PointLClass noneSnapedPoint, RectangleLClass snapArea, Point newMousePoint)
        {
            if (_window.Environment == null)
            {
                throw new InvalidOperationException(StringTable.GetString(13609));
            }
            IPCBDataCore dataCore = _window as IPCBDataCore;
            bool isAltDown = _window.Environment.OldLeftMouseDownDetailCmdExecuteType.EqualsAny(PCBDetailCmdExecuteType.CREATE_ROUTE, PCBDetailCmdExecuteType.CREATE_JUMPER);
            // The previous point defaults to the environment's last move point. While route nodes
            // exist, the start of the first node's tail replaces it, so pad exclusion measures
            // from the live route.
            PointL prevPoint = dataCore.Environment.MoveOldPoint;
            if (dataCore.TempDataManager.RouteNodes.Any())
            {
                prevPoint = dataCore.TempDataManager.RouteNodes[0].TailObject.GetStartPoint();
            }

            foreach (var netName in _netNames)
            {
                // The hit list depends only on the mouse position, so every net filters the same
                // objects.
                List<AbstractData> snapTarget = dataCore.ActiveDocument.GetPicObjectsWithoutRats(_window.Environment, _window.DataManager, _window.TempDataManager, newMousePoint.X, newMousePoint.Y);

                PointLClass crossPoint;
                if (snapTarget.Any())
                {
                    crossPoint = FindPadSnapPoint(prevPoint, netName, snapTarget);
                    if (crossPoint != null)
                    {
                        // Vertical and horizontal guides are set to the same point so that both
                        // meet at the snap.
                        VerticalSnapPoint = HorizontalSnapPoint = crossPoint;
                        return crossPoint;
                    }
                    PointLClass tempPoint = FindTrackSnapPoint(noneSnapedPoint, dataCore, isAltDown, prevPoint, newMousePoint.X, newMousePoint.Y, netName, snapTarget);
                    if (tempPoint != null)
                    {
                        VerticalSnapPoint = HorizontalSnapPoint = tempPoint;

                        return tempPoint;
                    }
                }
                else
                {
                    // With nothing under the cursor the cached track snap is dropped, so the next
                    // track hover computes a fresh point.
                    if (dataCore.TempDataManager.RouteNodes.Any())
                    {
                        var route = dataCore.TempDataManager.RouteNodes.FirstOrDefault();
                        if (route.SnapPoint != null)
                        {
                            route.SnapPoint = null;
                        }
                    }
                }
            }

            return base.GetSnapedPoint(snapstep, snapOffset, oldMousePoint, oldOffset, oldScale, height, nowPoint, noneSnapedPoint, snapArea, newMousePoint);
        }

        /// <summary>
        /// A pad stack found in the data manager counts as a target only by the current-layer test
        /// and skips the base rule. All other objects use the base rule.
        /// </summary>
        protected override bool IsTarget(IAbstractData iobj)
        {
            if (_window.DataManager.Objects.AllObjectsContainsKey(iobj.ID))
            {
                var data = _window.DataManager.Objects[iobj.ID];
                if (data.ItemType == PCBItemType.PadStack)
                {
                    return data.GetLayerLength().In(_window.Environment.CurrentLayer);
                }
            }
            return base.IsTarget(iobj);
        }

        /// <summary>
        /// Returns the centre of the first pad stack in hit order that is on the current layer and
        /// passes the net rules, or null. A pad on the routed net is always accepted. A
        /// PadStack-type pad on another net is accepted only when the routed net is dummy or empty
        /// and the pad has a net or a parent footprint. Other item types on another net are
        /// accepted when either net is dummy or empty.
        /// </summary>
        private PointLClass FindPadSnapPoint(PointL p, string netName, List<AbstractData> targets)
        {
            foreach (var f in targets.Where((AbstractData t) => t is PadStack).Where(IsOnCurrentLayer))
            {
                if (f.SharedNetName != netName)
                {
                    if (f.ItemType == PCBItemType.PadStack)
                    {
                        if (f.SharedNetName.IsDummyNetOrEmptyNet() && f.GetParentFootPrint() == null)
                        {
                            continue;
                        }
                        if (!netName.IsDummyNetOrEmptyNet())
                        {
                            continue;
                        }
                    }
                    else if (!f.SharedNetName.IsDummyNetOrEmptyNet() && !netName.IsDummyNetOrEmptyNet())
                    {
                        continue;
                    }
                }
                // Skips the non-via pad the route started from while the previous point is still
                // inside its area, so the cursor does not snap straight back onto the start pad.
                if (this._window.Environment.RoutingStartPadStackID == f.ID && f.ItemType != PCBItemType.ViaStack && f.GetArea().Contains(p))
                {
                    continue;
                }
                base.SnappingID = f.ID;
                SnappingType = SnapType.None;
                return f.CenterPoint();
            }
            return null;
        }

        /// <summary>
        /// Keeps signal tracks on the current layer. When the net is real it also keeps only
        /// same-net or dummy/empty-net tracks, and when isAltDown is false it drops the routing
        /// start object. Only the first remaining track is used, because the loop body always
        /// returns.
        /// </summary>
        private PointLClass FindTrackSnapPoint(PointLClass p, IPCBDataCore window, bool isAltDown, PointL oldPoint, int x, int y, string netName, List<AbstractData> targets)
        {
            var enablelayerTarget = targets.Where((AbstractData t) => t.IsSignalTrack).Where((AbstractData t) => t.IsEnableLayer(this._window.Environment.CurrentLayer));
            if (!netName.IsDummyNetOrEmptyNet())
            {
                enablelayerTarget = enablelayerTarget.Where((AbstractData t) => t.SharedNetName == netName || t.SharedNetName.IsDummyNetOrEmptyNet());
            }
            if (!isAltDown)
            {
                enablelayerTarget = enablelayerTarget.Where((AbstractData t) => this._window.Environment.RoutingStartPadStackID != t.ID);
            }
            var trackTarget = enablelayerTarget.ToArray();
            foreach(var track in trackTarget)
            {
                //Snap対象
                SnappingID = track.ID;
                SnappingType = SnapType.None;
                var trackCenterPoint = track.CenterPoint();

                //スナップ位置の計算
                var oldpoint = oldPoint;
                // Default direction runs from the previous point to the unsnapped cursor. The
                // first backward side of the first route node with positive length overrides it,
                // together with its start point and thickness.
                var rotation = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(oldPoint.X, oldPoint.Y, p.X, p.Y);
                if (window.TempDataManager.RouteNodes.Any())
                {
                    var tempnode = window.TempDataManager.RouteNodes.FirstOrDefault();
                    var nodethickness = 0L;
                    foreach (var sideNode in tempnode.RoutesBackward)
                    {
                        if (sideNode != null && sideNode.GetLength() > 0)
                        {
                            oldpoint = sideNode.GetStartPoint();
                            rotation = sideNode.GetLineAngle();
                            nodethickness = sideNode.SharedLineThickness;
                            break;
                        }
                    }
                    // First hover: the cached pair is marked sticky (Type1 = true) and filled with
                    // CreateRouteCommand's snap point. FreeSkew mode is detected by comparing the
                    // mode string.
                    if (tempnode.SnapPoint == null)
                    {
                        tempnode.SnapPoint = new Pair<bool, PointL>(true, p);
                        var temppoint = CreateRouteCommand.GetRouteSnapPoint(window, p, track, rotation, window.Environment.Mode.RouteMode.LineBrokenType == LineBrokenType.FreeSkew.ToString(), x, y);
                        tempnode.SnapPoint = new Pair<bool, PointL>(tempnode.SnapPoint.Type1, temppoint);
                        return tempnode.SnapPoint.Type2;
                    }
                    else if (tempnode.SnapPoint.Type1)
                    {
                        // The sticky point is kept while the cursor stays within the route
                        // thickness of it. Once the cursor leaves that range, the flag is cleared
                        // for good and the geometric snap below runs on every later move.
                        if (Renrano.Utility.Math.Instance.Diagonal(tempnode.SnapPoint.Type2, p) < nodethickness)
                        {
                            return tempnode.SnapPoint.Type2;
                        }
                        else
                        {
                            tempnode.SnapPoint.Type1 = false;
                        }
                    }
                }
                var pt = track.GetStartPoint();
                var ownpt = track.GetEndPoint();
                // Probe length is the distance from the route start to the track's start-end line
                // plus the track thickness, long enough for the probe ray to reach the track.
                var diagonalPacket = GetDistance.LineToPoint(track.SharedStartPointX, track.SharedStartPointY, track.SharedEndPointX, track.SharedEndPointY, oldpoint.X, oldpoint.Y) + track.SharedLineThickness;

                if (track is ILine)
                {
                    trackCenterPoint = SnappingOnLine(p, pt, ownpt, rotation, diagonalPacket);
                }
                else if (track.ItemType == PCBItemType.PolyRoute)
                {
                    // The start-end chord is the first candidate. Each consecutive vertex pair
                    // then replaces pt/ownpt when it lies closer to the cursor, and the probe
                    // length is recomputed for the chosen segment.
                    var nearDistance = GetDistance.LineToPoint(track.SharedStartPointX, track.SharedStartPointY, track.SharedEndPointX, track.SharedEndPointY, p.X, p.Y);
                    var count = track.SharedPointXs.Count;
                    for (int i = 0; i < count - 1; i++)
                    {
                        var tempNear = GetDistance.LineToPoint(track.SharedPointXs[i], track.SharedPointYs[i], track.SharedPointXs[i + 1], track.SharedPointYs[i + 1], p.X, p.Y);
                        if (tempNear < nearDistance)
                        {
                            pt.X = track.SharedPointXs[i];
                            pt.Y = track.SharedPointYs[i];
                            ownpt.X = track.SharedPointXs[i + 1];
                            ownpt.Y = track.SharedPointYs[i + 1];
                            nearDistance = tempNear;
                        }
                    }
                    diagonalPacket = GetDistance.LineToPoint(pt.X, pt.Y, ownpt.X, ownpt.Y, oldpoint.X, oldpoint.Y) + track.SharedLineThickness;
                    trackCenterPoint = SnappingOnLine(p, pt, ownpt, rotation, diagonalPacket);
                }
                else if (track is IArc)
                {
                    trackCenterPoint = SnappingOnArc(p, track, oldpoint, diagonalPacket);
                }
                // Results within half the track thickness of an end collapse onto that end. For
                // example, with thickness 200 a point 80 from pt becomes pt. For polylines the
                // ends are those of the chosen segment.
                if (Renrano.Utility.Math.Instance.Diagonal(pt, trackCenterPoint) < track.SharedLineThickness / 2)
                {
                    trackCenterPoint = pt;
                }
                else if (Renrano.Utility.Math.Instance.Diagonal(ownpt, trackCenterPoint) < track.SharedLineThickness / 2)
                {
                    trackCenterPoint = ownpt;
                }


                return trackCenterPoint;
            }

            return null;
        }

        /// <summary>
        /// Finds where the route, aimed from x through p, meets the arc. The search runs only when
        /// the cursor's angle about the centre falls inside the arc span. Otherwise it returns
        /// whichever arc endpoint is closer to p, with ties going to the end point.
        /// </summary>
        private static PointL SnappingOnArc(PointL p, AbstractData data, PointL x, long y)
        {
            var rotation = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(x.X, x.Y, p.X, p.Y);

            var s = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(data.SharedPointX, data.SharedPointY, p.X, p.Y);
            var w = s;

            if (ArcMath.WithInArc(data.SharedStartAngle, data.SharedEndAngle, data.SharedIsClockwise, w))
            {
                // Adding the diameter lets the ray cross the whole circle even from the far side.
                y += data.SharedRadius * 2;
                var newPoint = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(x, y, rotation, false);
                var arcstart = data.SharedStartAngle;
                var arcend = data.SharedEndAngle;
                // For clockwise arcs, start and end are swapped so LineToArc receives the span in
                // a single winding.
                if (data.SharedIsClockwise)
                {
                    arcstart = data.SharedEndAngle;
                    arcend = data.SharedStartAngle;
                }

                if (CrossTest.Instance.LineToArc(x.X, x.Y, newPoint.X, newPoint.Y, data.SharedPointX, data.SharedPointY, data.SharedRadius, arcstart, arcend, out var crosslistx, out var crosslisty))
                {
                    // With two or more crossings, the one nearer the cursor wins, and ties go to
                    // the last crossing.
                    if (crosslistx.Length > 1)
                    {
                        var near = GetDistance.PointToPoint(crosslistx.FirstOrDefault(), crosslisty.FirstOrDefault(), p.X, p.Y);
                        var far = GetDistance.PointToPoint(crosslistx.LastOrDefault(), crosslisty.LastOrDefault(), p.X, p.Y);
                        if (near < far)
                        {
                            return new PointL(crosslistx.FirstOrDefault().CorrectError(), crosslisty.FirstOrDefault().CorrectError());
                        }
                        else
                        {
                            return new PointL(crosslistx.LastOrDefault().CorrectError(), crosslisty.LastOrDefault().CorrectError());

                        }
                    }
                    else if (crosslistx.Length == 1)
                    {
                        return new PointL(crosslistx.FirstOrDefault().CorrectError(), crosslisty.FirstOrDefault().CorrectError());
                    }
                }
                else if (CrossTest.Instance.LineToArc(data.SharedPointX, data.SharedPointY, p.X, p.Y, data.SharedPointX, data.SharedPointY, data.SharedRadius, arcstart, arcend, out crosslistx, out crosslisty))
                {
                    return new PointL(crosslistx.FirstOrDefault().CorrectError(), crosslisty.FirstOrDefault().CorrectError());
                }
            }
            
            var tempFar = GetDistance.PointToPoint(data.SharedStartPointX, data.SharedStartPointY, p.X, p.Y);
            var tempNear = GetDistance.PointToPoint(data.SharedEndPointX, data.SharedEndPointY, p.X, p.Y);
            if (tempFar < tempNear)
            {
                return data.GetStartPoint();
            }

            return data.GetEndPoint();
        }

        private static PointL SnappingOnLine(PointL p, PointL x, PointL y, long ab, long @as)
        {
            var lineRotation = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(x, y) % 180000000000L;
            var rotation = ab % 180000000000L;
            var difference = System.Math.Abs(lineRotation - rotation);
            var cancelsnaparea = (long)100000000;

            // Within 100000000 of each other the route runs almost along the segment, so the
            // perpendicular foot of p is used instead of a crossing.
            if (difference < cancelsnaparea)
            {
                var pointOnLine = Renrano.Utility.Math.Instance.GetOrthogonalPoint(x, y, p, true);
                if (pointOnLine.HasValue)
                {
                    return pointOnLine.Value;
                }
            }
            else
            {
                // A probe through p, extending 2 × @as in both directions along the route angle,
                // is intersected with the segment.
                var newPoint1 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(p, @as * 2, ab, false);
                var newPoint2 = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(p, @as * 2, ab + 180000000000L, false);


                if (CrossTest.Instance.LineToLine(x, y, newPoint1, newPoint2, out var x2, out var y2))
                {
                    return new PointL(x2.CorrectError(), y2.CorrectError());
                }
            }

            // When neither method yields a point, the nearer segment end is returned, with ties
            // going to y.
            var nstart = GetDistance.PointToPoint(x.X, x.Y, p.X, p.Y);
            var ncenter = GetDistance.PointToPoint(y.X, y.Y, p.X, p.Y);
            if (nstart < ncenter)
            {
                return x;
            }
            return y;
        }

        /// <summary>
        /// Filter shared by the pad search, testing against the current layer read at each call.
        /// </summary>
        private bool IsOnCurrentLayer(AbstractData p)
        {
            return p.IsEnableLayer(_window.Environment.CurrentLayer);
        }
    }
}
