/*
 * Builds a live preview of a differential pair route as the mouse moves. Execute3 branches on the
 * creating mode. In route mode it rebuilds the temporary drawing around
 * CalculateDifferentialPairRoute and UpdateNavigationLines. Both read and rewrite the shared
 * RouteDifferentialPairInfo in Obj.Environment.TempEnv, so every later step sees the start points,
 * nets and thicknesses that CalculateDifferentialPairRoute settles. That method orients the pair
 * against the cursor, possibly swapping left and right. It then extends segments, corners and
 * routes in a fixed order, returning early once StopCreation is set.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using static Renrano.Data.PCB.PCBEnvironment;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using Math = Renrano.Utility.Math;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
    /// <summary>
    /// Lazily filled by Instance() on its first call and reused by every later call.
    /// </summary>
    private static DifferentialPairRouter instance;
    /// <summary>
    /// Private, so Instance() is the only way to obtain an object of this class.
    /// </summary>
    private DifferentialPairRouter()
    {

    }

    /// <summary>
    /// Returns the shared instance.
    /// </summary>
    /// <returns></returns>
    public static DifferentialPairRouter Instance()
    {
        if (instance == null)
        {
            instance = new DifferentialPairRouter();
        }
        return instance;
    }

    #region publicmethod
    /// <summary>
    /// Updates the differential pair preview for the current mouse position.
    /// </summary>
    /// <param name="Obj">Common class of PCB information</param>
    public override OperationResult Execute3(IPCBDataCore Obj, int x, int y, DetailCommandModeManager modeManager)
    {
        // The screen is moved before any mode handling, so the point conversions below use the
        // updated view.
        MoveScreenCommand.Instance.Execute(Obj, x, y);

        // Modes other than StartingPV and StartingRoutes do nothing beyond the screen move and
        // still return Continue.
        switch (Obj.Environment.CreatingMode)
        {
            case PCBCreatingMode.StartingPV:
                SetScreenPointCommand.Instance.Execute(Obj, x, y);
                break;

            case PCBCreatingMode.StartingRoutes:
                Obj.GetLogicPoint(new Point(x, y));
                // When mouse moves are not suppressed and the logical position has not changed
                // (empty dxy), only the navigation lines are refreshed and the costly route
                // recalculation is skipped.
                if (!DetailCommandRouter.IsMouseMoveSuppressed)
                {
                    PointL dxy = Obj.GetDxy(new Point(x, y));
                    if (dxy.IsEmpty)
                    {
                        UpdateNavigationLines(Obj);
                        break;
                    }
                }

                // Temporary drawing is bracketed by BeforeDrawTemporary and AfterDrawTemporary,
                // with the route recalculated in between so DrawTempObjects sees the fresh
                // segments.
                Obj.ActiveDocument.BeforeDrawTemporary();
                Obj.TempDataManager.NavigationObjects.Clear();
                Pair<Point, PointL> navs = CalculateDifferentialPairRoute(Obj, Obj.GetLogicPoint(new Point(x, y)));
                UpdateNavigationLines(Obj);

                Obj.ActiveDocument.DrawTempObjects(Obj.Environment, Obj.DataManager, Obj.TempDataManager);
                Obj.ActiveDocument.AfterDrawTemporary();
                Obj.ActiveDocument.SetDevice();

                // A returned pair moves the cursor to its screen point and logical point;
                // otherwise the raw mouse position is used.
                if (navs != null)
                {
                    SetScreenPointCommand.Instance.Execute(Obj, navs.Type1.X, navs.Type1.Y, navs.Type2, false);
                }
                else
                {
                    SetScreenPointCommand.Instance.Execute(Obj, x, y);
                }
                break;
        }

        return OperationResult.Continue;
    }

    /// <summary>
    /// Draws navigation lines from the pair route tails to the nearest same-net pads.
    /// </summary>
    /// <param name="Obj">Common class of PCB information</param>
    /// <returns></returns>
    private void UpdateNavigationLines(IPCBDataCore Obj)
    {
        DifferentialPairMultipleInfo di = Obj.Environment.TempEnv.RouteDifferentialPairInfo;
        List<Pair<long, long, long, long>> list = new List<Pair<long, long, long, long>>();

        HashSet<PointL> leftPoints = di.TargetSameNetPadPoints;
        HashSet<PointL> rightPoints = di.PairSameNetPadPoints;
        // The target pad set normally belongs to the left side, but CalculateDifferentialPairRoute
        // can swap NetNameL with NetNameR, so the pad sets are swapped to follow the nets.
        if (di.NetNameL != di.TargetNetName)
        {
            leftPoints = di.PairSameNetPadPoints;
            rightPoints = di.TargetSameNetPadPoints;
        }

        // A line is added only when a side has nodes and a tail segment; if neither qualifies, an
        // empty list is passed on.
        if (di.NodesL.Any())
        {
            AbstractData current = di.LeftTailSegment;
            if (current != null)
            {
                PointL startpoint = current.GetEndPoint();
                // Each line runs from the tail segment's end point to the nearest pad of the same
                // net on that side.
                PointL endpoint = startpoint.GetMostNearPoint(leftPoints);
                list.Add(new Pair<long, long, long, long>(startpoint.X, startpoint.Y, endpoint.X, endpoint.Y));
            }
        }
        if (di.NodesR.Any())
        {
            AbstractData current = di.RightTailSegment;
            if (current != null)
            {
                PointL startpoint = current.GetEndPoint();
                PointL endpoint = startpoint.GetMostNearPoint(rightPoints);
                list.Add(new Pair<long, long, long, long>(startpoint.X, startpoint.Y, endpoint.X, endpoint.Y));
            }
        }

        Obj.ActiveDocument.SetNavigationLines(list);
    }

    public Pair<Point, PointL> CalculateDifferentialPairRoute(IPCBDataCore Obj, PointL pointL)
    {
        Pair<Point, PointL> navigationAxisPoint = null;
        // These constants are added to and compared against angles from Math.Instance;
        // straightAngle is exactly twice rightAngle.
        long rightAngle = 90000000000L;
        long straightAngle = 180000000000L;

        AbstractModeSetting TempSetting = Obj.Environment.GetModeSetting(Obj.CommandManager.CurrentType);
        DifferentialPairMultipleInfo TempInfo = Obj.Environment.TempEnv.RouteDifferentialPairInfo;
        // Every call starts from the axis data again: flags are reset and the left and right start
        // points, nets and thicknesses are recopied from SelectPoint and PairPoint.
        TempInfo.CreationStarted = false;
        TempInfo.StopCreation = false;
        TempInfo.AxisRoutes.StartPoint = TempInfo.AxisRoutes.BasePoint;
        TempInfo.LeftStartPoint = TempInfo.AxisRoutes.SelectPoint;
        TempInfo.RightStartPoint = TempInfo.AxisRoutes.PairPoint;
        TempInfo.NetNameL = TempInfo.AxisRoutes.SelectObject.SharedNetName;
        TempInfo.NetNameR = TempInfo.AxisRoutes.PairObject.SharedNetName;
        TempInfo.LineThicknessL = TempSetting.GetThickness(Obj, TempInfo.NetNameL, TempInfo.AxisRoutes.SelectPoint, Obj.Environment.CurrentLayer);
        TempInfo.LineThicknessR = TempSetting.GetThickness(Obj, TempInfo.NetNameR, TempInfo.AxisRoutes.PairPoint, Obj.Environment.CurrentLayer);
        // The centre-to-centre spacing is the gap plus half of each width, with integer division;
        // for example Gap 100 with widths 200 and 301 gives 100 + 501/2 = 350.
        TempInfo.AxisRoutes.Distance = TempInfo.AxisRoutes.Gap + (TempInfo.LineThicknessL + TempInfo.LineThicknessR) / 2;
        long direction = Math.Instance.GetAngleOfRightAngledTriangle(TempInfo.AxisRoutes.SelectPoint, TempInfo.AxisRoutes.PairPoint);
        // The previous heading is the last stacked direction if one exists; otherwise it is the
        // select-to-pair angle turned by a right angle.
        TempInfo.NowPreDirection = Math.Instance.NormalizeAngle(TempInfo.DirectionsStack.Any() ? TempInfo.DirectionsStack.Last() : direction + rightAngle);
        TempInfo.AxisRoutes.TargetPoint = pointL;
        // Change in pair spacing since the last pass; a nonzero value later makes
        // CreatePairSegments insert transition segments.
        var gap = TempInfo.AxisRoutes.Distance - TempInfo.AxisRoutes.OldDistance;

        if (TempInfo.AxisRoutes.IsStartingFromPV)
        {
            // An angle from the select point to the cursor, relative to the pair axis, above
            // straightAngle puts the cursor on the other side. Left and right then swap start
            // points and nets, widths are re-read, and direction is reversed.
            if (Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(TempInfo.AxisRoutes.SelectPoint, pointL) - direction) > straightAngle)
            {
                PointL oldRightStart = TempInfo.RightStartPoint;
                PointL oldLeftStart = TempInfo.LeftStartPoint;
                TempInfo.LeftStartPoint = oldRightStart;
                TempInfo.RightStartPoint = oldLeftStart;
                string oldRightNet = TempInfo.NetNameR;
                string oldLeftNet = TempInfo.NetNameL;
                TempInfo.NetNameL = oldRightNet;
                TempInfo.NetNameR = oldLeftNet;

                TempInfo.LineThicknessL = TempSetting.GetThickness(Obj, TempInfo.NetNameL, TempInfo.LeftStartPoint, Obj.Environment.CurrentLayer);
                TempInfo.LineThicknessR = TempSetting.GetThickness(Obj, TempInfo.NetNameR, TempInfo.RightStartPoint, Obj.Environment.CurrentLayer);
                direction = Math.Instance.NormalizeAngle(direction + straightAngle);
            }

            // Starting from pins or vias creates no spacing transition, so gap is forced to zero.
            gap = 0;
            CreateDifferentialPairRoute(Obj, direction);
        }
        else if (TempInfo.AxisRoutes.IsStartingFromRoutes)
        {
            // UpdatePreDirection runs first because the side test and both new directions below
            // depend on NowPreDirection.
            UpdatePreDirection(Obj, direction, pointL);

            // The side test picks which way to turn a right angle from the previous heading. When
            // the pair axis lies less than straightAngle from it, left and right swap and the turn
            // is positive; otherwise the turn is negative.
            if (Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(TempInfo.AxisRoutes.SelectPoint, TempInfo.AxisRoutes.PairPoint) - TempInfo.NowPreDirection) < straightAngle)
            {
                PointL oldRightStart = TempInfo.RightStartPoint;
                PointL oldLeftStart = TempInfo.LeftStartPoint;
                TempInfo.LeftStartPoint = oldRightStart;
                TempInfo.RightStartPoint = oldLeftStart;
                string oldRightNet = TempInfo.NetNameR;
                string oldLeftNet = TempInfo.NetNameL;
                TempInfo.NetNameL = oldRightNet;
                TempInfo.NetNameR = oldLeftNet;

                TempInfo.LineThicknessL = TempSetting.GetThickness(Obj, TempInfo.NetNameL, TempInfo.LeftStartPoint, Obj.Environment.CurrentLayer);
                TempInfo.LineThicknessR = TempSetting.GetThickness(Obj, TempInfo.NetNameR, TempInfo.RightStartPoint, Obj.Environment.CurrentLayer);
                direction = Math.Instance.NormalizeAngle(TempInfo.NowPreDirection + rightAngle);
            }
            else
            {
                direction = Math.Instance.NormalizeAngle(TempInfo.NowPreDirection - rightAngle);
            }

            CreateDifferentialPairSegments(Obj, direction, pointL);
        }

        // Without a started creation, any segments from the previous preview are cleared.
        if (!TempInfo.CreationStarted)
        {
            ClearDifferentialPairSegments(Obj);
        }

        // Get the width of the previous generation route
        var leftThicknessBeforthetransaction = TempInfo.LeftPrevThickness;
        var rightThicknessBeforthetransaction = TempInfo.RightPrevThickness;

        // Tail segments are pinned to the current start points so later steps extend from where
        // the axis and each side begin.
        if (TempInfo.AxisRoutes.TailSegment != null)
        {
            TempInfo.AxisRoutes.TailSegment.SharedEndPointX = TempInfo.AxisRoutes.StartPoint.X;
            TempInfo.AxisRoutes.TailSegment.SharedEndPointY = TempInfo.AxisRoutes.StartPoint.Y;
        }
        if (TempInfo.LeftTailSegment != null)
        {
            TempInfo.LeftTailSegment.SharedEndPointX = TempInfo.LeftStartPoint.X;
            TempInfo.LeftTailSegment.SharedEndPointY = TempInfo.LeftStartPoint.Y;
        }
        if (TempInfo.RightTailSegment != null)
        {
            TempInfo.RightTailSegment.SharedEndPointX = TempInfo.RightStartPoint.X;
            TempInfo.RightTailSegment.SharedEndPointY = TempInfo.RightStartPoint.Y;
        }

        if (gap != 0)
        {
            CreatePairSegments(Obj, leftThicknessBeforthetransaction, rightThicknessBeforthetransaction, gap);
        }
        TryCreateCornerRoutes(Obj, direction, pointL);

        // When both pair routes end at a via
        if (TempInfo.NodesL.Last().TailVia != null && TempInfo.NodesR.Last().TailVia != null)
        {
            BuildDifferentialPairRoutes2(Obj);
        }
        else if ((Obj.Environment.CustomSnap as CreateRouteSnap).SnappingID > 0)
        {
            var snapID = (Obj.Environment.CustomSnap as CreateRouteSnap).SnappingID;
            if (Obj.DataManager.Objects[snapID].ItemType == PCBItemType.PadStack
                || Obj.DataManager.Objects[snapID].ItemType == PCBItemType.ViaStack
                || Obj.DataManager.Objects[snapID].ItemType == PCBItemType.Route)
            {
                TempInfo.StopCreation = !RouteDifferentialPair2(Obj);
            }
        }
        if (TempInfo.StopCreation)
        {
            return navigationAxisPoint;
        }

        // The corner step can also set StopCreation, so the flag is checked again before the final
        // routes are built.
        RouteDifferentialPairCorner(Obj, direction);
        if (TempInfo.StopCreation)
        {
            return navigationAxisPoint;
        }

        // The line-broken setting chooses the builder: skew-street styles, vertical-horizontal
        // styles, or the default single route for any other value.
        if (TempSetting.SharedLineBrokenType == LineBrokenType.SkewStreet
            || TempSetting.SharedLineBrokenType == LineBrokenType.StreetSkew)
        {
            RouteDifferentialPair(Obj);
        }
        else if (TempSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal
            || TempSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
        {
            BuildDifferentialPairRoutes(Obj);
        }
        else
        {
            BuildDifferentialPairRoute(Obj);
        }

        // Teardrops are recalculated only for nets whose tail segment exists, then
        // GCTempNetTearDrop runs once for both sides.
        if (TempInfo.LeftTailSegment != null)
        {
            TearDropCommand.RecalcTempNetTearDrop(Obj, TempInfo.LeftTailSegment.SharedNetName);
        }
        if (TempInfo.RightTailSegment != null)
        {
            TearDropCommand.RecalcTempNetTearDrop(Obj, TempInfo.RightTailSegment.SharedNetName);
        }
        TearDropCommand.GCTempNetTearDrop(Obj);

        return navigationAxisPoint;
    }
    #endregion
}
