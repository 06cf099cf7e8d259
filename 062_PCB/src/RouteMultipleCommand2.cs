/*
 * Updates the multi-line route preview each time the pointer moves. Execute3 either draws the
 * drag-area rubber band or, in automatic routing mode, recomputes every child route's tail and
 * redraws the temporary objects. RouteToPoint reads the shared RouteMultipleInfo held in
 * core.Environment.TempEnv: the direction stack, pitch, child routes and opposite-side flags. It
 * picks the next heading in 45-degree steps, offsets each child sideways by pitch or clearance,
 * then shifts all ends by one common offset so the bends line up, and passes each polyline to
 * OptimizeViaStackToCreatingRouteCommand.Move. Snapping onto a same-net pad diverts to
 * SetContainedRoutes. Only the full path writes NowOppositeSide, NowPreDirection and NowDirection
 * back.
 */
using Renrano.Command.PCB;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ChildRouteInfo = Renrano.Data.PCB.RouteMultipleInfo.ChildRouteInfo;
using Math = Renrano.Utility.Math;

/// <summary>
/// Detail command for the multi-route creation mode. Angles are handled in the units used by
/// IsDiagonalAngle, where 0, 90000000000, 180000000000 and 270000000000 are the four axis headings
/// and 45000000000 is the diagonal step.
/// </summary>
internal sealed class RouteMultipleCommand2 : DetailCommandBase
{
    // インスタンス
    private static RouteMultipleCommand2 _instance = null;

    /// <summary>
    /// コンストラクタ
    /// </summary>
    private RouteMultipleCommand2()
    {
    }

    /// <summary>
    /// シングルトンインスタンスの取得
    /// </summary>
    /// <returns></returns>
    public static RouteMultipleCommand2 GetInstance()
    {
        // Lazily creates the instance, so every later call returns the same object.
        if (_instance == null)
        {
            _instance = new RouteMultipleCommand2();
        }
        return _instance;
    }

    /// <summary>
    /// Identifies this command as the handler for the multi-route creation type.
    /// </summary>
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.CREATE_ROUTEMULTIPLE;

    /// <summary>
    /// Handles a pointer move at screen position x, y. The screen is moved first and the screen
    /// point recorded last, whatever the mode. It always returns OperationResult.Abort; nextMode is
    /// not read.
    /// </summary>
    public override OperationResult Execute3(IPCBDataCore core, int x, int y, DetailCommandModeManager nextMode)
    {
        MoveScreenCommand.Instance.Execute(core, x, y);

        switch (core.Environment.CreatingMode)
        {
            case PCBEnvironment.PCBCreatingMode.None:
                // Draws the drag rectangle only while the left button is down on an open document,
                // from the recorded button-down point to the current logic point.
                if (core.Environment.IsLeftMouseDown && core.ActiveDocument != null)
                {
                    var p = core.GetLogicPoint(new Point(x, y));
                    // Marquee zoom shows an XOR-filled area; otherwise the selection area is
                    // shown.
                    if (core.Environment.IsMarkeyZoom)
                    {
                        core.ActiveDocument.SetXorFillArea(core.Environment.LeftMouseDownDuPoint.X, core.Environment.LeftMouseDownDuPoint.Y, p.X, p.Y, 9013641, 2039583);
                    }
                    else
                    {
                        core.ActiveDocument.SetSelectedArea(core.Environment.LeftMouseDownDuPoint.X, core.Environment.LeftMouseDownDuPoint.Y, p.X, p.Y, 16711680u);
                    }
                }
                // Reset on every pointer move in this mode.
                core.Environment.IsUnCheck_StartArea2MoveObject = false;
                break;
            case PCBEnvironment.PCBCreatingMode.AutomaticRouting:
                {
                    var p = core.GetLogicPoint(new Point(x, y));
                    PointL nPoint = new PointL();

                    // With same-net targets known, draws a navigation line from the pointer to the
                    // nearest one.
                    if (core.Environment.SameNetPoints.Count > 0)
                    {

                        nPoint = p.GetMostNearPoint(core.Environment.SameNetPoints);

                        core.ActiveDocument.SetNavigationLine(p.X, p.Y, nPoint.X, nPoint.Y);
                    }

                    // Recomputes the route only when moves are suppressed by the router or the
                    // pointer has actually moved (non-empty delta). The temporary layer is opened,
                    // navigation objects are cleared, the routes are rebuilt, and then everything
                    // is redrawn and the device set, in that order.
                    if (DetailCommandRouter.IsMouseMoveSuppressed || !core.GetDxy(new Point(x, y)).IsEmpty)
                    {
                        core.ActiveDocument.BeforeDrawTemporary();

                        core.TempDataManager.NavigationObjects.Clear();

                        RouteToPoint(core, core.GetLogicPoint(new Point(x, y)));

                        core.ActiveDocument.DrawTempObjects(core.Environment, core.DataManager, core.TempDataManager);
                        core.ActiveDocument.AfterDrawTemporary();

                        core.ActiveDocument.SetDevice();
                    }
                }
                break;
            default:
                break;
        }

        SetScreenPointCommand.Instance.Execute(core, x, y);
        return OperationResult.Abort;
    }

    /// <summary>
    /// Public entry that starts a route update with no retry done yet.
    /// </summary>
    public void RouteToPoint(IPCBDataCore core, PointL pos)
    {
        RouteToPoint(core, pos, 0);
    }

    /// <summary>
    /// Moves every child route's tail toward pos. retryCount stops the single corrective recursion
    /// from repeating. The code needs a non-empty DirectionsStack, at least one child route, and a
    /// backward route on each tail node.
    /// </summary>
    private void RouteToPoint(IPCBDataCore core, PointL pos, int retryCount)
    {
        var modeSetting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);

        var EnvironmentRouteMultipleInfo = core.Environment.TempEnv.RouteMultipleInfo;

        // The last stacked direction is the heading of the segment that the new one continues
        // from.
        long startAngle = EnvironmentRouteMultipleInfo.DirectionsStack[EnvironmentRouteMultipleInfo.DirectionsStack.Count - 1];
        bool isDiagonal = IsDiagonalAngle(startAngle);

        var pitch = EnvironmentRouteMultipleInfo.Pitch;
        // The leading child is the one whose tail follows the pointer directly: the last child
        // when the opposite side is used, otherwise the first.
        var childRoute = EnvironmentRouteMultipleInfo.UsingOppositeSide ? EnvironmentRouteMultipleInfo.ChildRoutes.Last() : EnvironmentRouteMultipleInfo.ChildRoutes.First();

        var start = childRoute.TailNode.OriginPoint;

        // Pointer on the leading tail gives no direction, so nothing changes.
        if (start == pos) return;

        long angleToEnd = Math.Instance.GetAngleOfRightAngledTriangle(start, pos);
        // distAngle is the unsigned turn from the current heading to the pointer direction.
        var distAngle = ArcMath.GetDistanceAngleStartToEnd(startAngle, angleToEnd);

        var firstChild = EnvironmentRouteMultipleInfo.AllChildRoutes.First();
        var nowOppo = EnvironmentRouteMultipleInfo.NowOppositeSide;
        // Only before the first child has any segment from its tail can the side flip. The flip
        // needs a history of sides or a start object that is not a signal track.
        if (firstChild.TailNode.Segments.Count == 0)
        {
            if (EnvironmentRouteMultipleInfo.OppositeSidesStack.Count != 0 || !EnvironmentRouteMultipleInfo.ChildRoutes.First().StartObject.IsSignalTrack)
            {//履歴情報がある || そもそも信号線じゃない
                // A pointer more than 90 degrees behind reverses the starting heading and marks
                // the opposite side. The last stacked side flag then inverts the result again.
                if (distAngle > 90000000000L)
                {
                    startAngle = Math.Instance.NormalizeAngle(startAngle + 180000000000L);
                    distAngle = ArcMath.GetDistanceAngleStartToEnd(startAngle, angleToEnd);

                    nowOppo = true;
                }
                else
                    nowOppo = false;
                // DefaultIfEmpty makes an empty stack read as false.
                bool last = EnvironmentRouteMultipleInfo.OppositeSidesStack.DefaultIfEmpty(false).LastOrDefault();
                if (last)
                    nowOppo = !nowOppo;
            }
        }

        long prePath = startAngle;
        // headToHead compares the directional measure (third argument false) with distAngle. It
        // decides whether each 45-degree turn adds or subtracts 45000000000.
        bool headToHead = ArcMath.GetDistanceAngleStartToEnd(startAngle, angleToEnd, false) == distAngle;
        // True when the side in use differs from the side chosen for this move. It flips the sign
        // of all sideways spacing below.
        bool isUsingOppositeSide = EnvironmentRouteMultipleInfo.UsingOppositeSide != nowOppo;
        // A pointer still behind the heading is pulled onto the line through start that is square
        // to the heading, which limits the turn to 90 degrees. A pointer exactly opposite cannot
        // be resolved, so the method returns.
        if (distAngle > 90000000000L)
        {
            if (distAngle == 180000000000L)
            {
                return;
            }
            pos = GetIntersectionPoint(pos, start, startAngle);
            angleToEnd = Math.Instance.GetAngleOfRightAngledTriangle(start, pos);
            distAngle = ArcMath.GetDistanceAngleStartToEnd(startAngle, angleToEnd);
        }
        // Up to 45 degrees the existing heading is continued. The break type only depends on
        // whether the previous segment is diagonal.
        if (distAngle <= 45000000000L)//前回の線の角度と，マウスポインタの角度の差が45度以下の場合
        {
            if (isDiagonal)//前回の線が斜め
            {

                modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.SkewStreet;

            }
            else//前回の線が直角
                modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.StreetSkew;
        }
        else
        {
            // Beyond 45 degrees the target is projected onto the ray from start at the heading
            // turned 45 degrees, so the end lies on a legal direction. distAngle keeps its earlier
            // value.
            long newAngle;
            if (headToHead)
                newAngle = Math.Instance.NormalizeAngle(prePath + 45000000000L);
            else
                newAngle = Math.Instance.NormalizeAngle(prePath - 45000000000L);

            pos = GetIntersectionPoint(start, pos, newAngle);
            if (isDiagonal) //前回の線が斜め
            {

                modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.SkewStreet;
            }
            else//前回の線が直角
                modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.StreetSkew;
        }

        long CreationPath;
        // Straight ahead (distAngle 0) keeps the previous heading and uses the opposite break type
        // to the turning case.
        if (distAngle == 0)
        {
            CreationPath = prePath;

            firstChild = EnvironmentRouteMultipleInfo.AllChildRoutes.First();

            if (isDiagonal)//前回の線が斜め
            {

                modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.StreetSkew;
            }
            else//前回の線が直角
                modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.SkewStreet;
            // For a fresh tail, stacked via patterns restore the turning break type. A pad-stack
            // start instead follows the SharedStartWithStreetRoutingFromPadStack setting.
            if (firstChild.TailNode.Segments.Count == 0)
            {
                if (EnvironmentRouteMultipleInfo.ViaPattensStack.Count > 0)
                {
                    if (isDiagonal)
                        modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.SkewStreet;
                    else
                        modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.StreetSkew;
                }
                else if (firstChild.StartObject.ItemType == PCBItemType.PadStack)
                {
                    if (modeSetting.SharedStartWithStreetRoutingFromPadStack)
                        modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.StreetSkew;
                    else
                        modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.SkewStreet;
                }
            }
        }
        else
        {
            // Any non-zero turn uses the heading 45 degrees off prePath, on the side given by
            // headToHead.
            if (headToHead)
                CreationPath = Math.Instance.NormalizeAngle(prePath + 45000000000L);
            else
                CreationPath = Math.Instance.NormalizeAngle(prePath - 45000000000L);
        }

        // Children are stacked to the right of the new heading, and the back angle is used to step
        // back along it.
        long rightAngStartToEnd = Math.Instance.NormalizeAngle(CreationPath - 90000000000L);
        long backAngStartToEnd = Math.Instance.NormalizeAngle(CreationPath - 180000000000L);

        var nowPos = pos;
        // The list is reversed on the opposite side, so the leading child is always first and each
        // next child is placed beside the previous one.
        var childRouteInfo = EnvironmentRouteMultipleInfo.ChildRoutes.ToList();
        if (EnvironmentRouteMultipleInfo.UsingOppositeSide)
            childRouteInfo.Reverse();

        // 入り組んでて直線を引くことが難しい可能性があるので、DesignRuleを取得
        var clearanceAccesser = core.Environment.DesignRule.GetClearanceAccesser(core.DesignRuleMap);

        //１つ前の端点のNetName”のみ”　＋　端点候補NetNameリスト　＋　１つ手前のcurrentLayer
        //NetName*Layer*LineThickness＝List<Clearance>を取得

        AbstractData previousPad = null;
        AbstractData previousRoute = null;
        AbstractData previousVia = null;
        var movementData = new Dictionary<ChildRouteInfo, Pair<PointL, PointL?, PointL?, PointL>>();
        // Grid-following is turned off when either snap step is zero. This also keeps the grid
        // branches below from dividing by a zero step.
        var roughtGridSetting = core.Environment.GridSetting.CurrentSnapStep.X == 0 || core.Environment.GridSetting.CurrentSnapStep.Y == 0;
        var spanAng = roughtGridSetting ? false : modeSetting.SharedOnSnapFollowingRoutes;
        // Unit direction codes for stepping to the side (pitch) and backward along the heading.
        PointL gridToPointPitch = RouteLogicAutoRouting.DegreeToCode(rightAngStartToEnd); //終点を描画するときのDxy
        PointL gridToPointUsing = RouteLogicAutoRouting.DegreeToCode(backAngStartToEnd);
        var baseThickness = childRoute.LineThickness;
        bool bbx = false;

        // True when the side in use and the turn direction agree. It selects the Houndstooth axis
        // and triggers the corrective retry.
        bool antipodalRelSrcDst = isUsingOppositeSide == headToHead;

        foreach (var item in childRouteInfo)
        {
            var spacing = 0L;
            var altFourMult = 0L;
            var currentLineThickness = item.LineThickness;
            // In differential pair mode the pitch is widened by the average thickness of this and
            // the previous child. For example, thicknesses 100 and 120 add 110.
            var pairThickness = (core.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_DIFFERENTIALPAIRROUTE) ? (baseThickness + currentLineThickness) / 2 : 0;

            // The leading child gets no offset. Others start from the absolute pitch, so pitch
            // -300 with 110 gives 410.
            if (childRoute != item)
                spacing = System.Math.Abs(pitch) + pairThickness;

            var currentNode = item.TailNode;
            var tp = currentNode.TailObject;
            var hA = currentNode.RoutesBackward.First();
            var hB = currentNode.TailVia;

            long TD = 0;
            // From the second child on, the pitch must also satisfy the clearance between the
            // previous child's tail route and via and this child's tail route and via on the
            // current layer.
            if (previousPad != null)
            {

                var clearance = clearanceAccesser.GetClearance(new AbstractData[] { previousRoute, previousVia }, new AbstractData[] { hA, hB }, core.Environment.CurrentLayer, false, true);
                if (clearance != null)
                {
                    var baT1d = GetThicknessAt(previousPad, core.Environment.CurrentLayer);
                    var baT1s = GetThicknessAt(tp, core.Environment.CurrentLayer);
                    // TD is the larger tail width plus the clearance. For example, diameters 600
                    // and 500 with clearance 200 give 800.
                    TD = baT1d > baT1s ? baT1d : baT1s;
                    TD += clearance.Value;
                    // A pitch below TD is replaced by TD, ignoring pairThickness. For pad-stack
                    // tails with the Houndstooth via pattern it is TD times sin 45 degrees
                    // instead: 800 gives 565.
                    if (pitch < TD)
                    {
                        if (tp is PadStack && core.Environment.PCBRouteSetting.RouteMultipleViaPatten.ToRouteMultipulViaPattenType() == RouteMultipulViaPattenType.HoundstoothCheck)
                        {
                            double tan = System.Math.Sin(UnitConverterD.Degree2Radian(45.0));
                            spacing = (long)(TD * tan);

                            // Every other Houndstooth child gets altFourMult, which later pulls
                            // its end back along the heading so the vias stagger.
                            if (!bbx)
                                altFourMult = spacing;

                            bbx = !bbx;
                        }
                        else
                            spacing = TD;
                    }
                }
            }

            // This child becomes the neighbour for the next clearance check.
            previousPad = tp;
            previousRoute = hA;
            previousVia = hB;
            // Offsets go to the other side when the side in use is flipped.
            if (isUsingOppositeSide)
                spacing = -spacing;

            // A child with zero spacing ends exactly at pos, and nowPos is not advanced.
            PointL nP = pos;

            PointL snap = default;
            PointL snapDiagonal = default;

            // nowPos accumulates: each child is offset from the previous child's end, not from
            // pos.
            if (spacing != 0)
            {
                if (spanAng)
                {
                    // On the grid with a diagonal heading, the offset is applied in grid steps
                    // along the axes.
                    if (IsDiagonalAngle(CreationPath))
                    {
                        if (snap.IsEmpty)
                        {
                            // On a diagonal heading the spacing is scaled by the square root of
                            // 2 before it is rounded to the grid.
                            TD = (long)(spacing * 1.41421356);
                            // Example: spacing 565 times 1.41421356 gives TD 799. With step 100
                            // the count is 7, which rounds up to 800.
                            var waka2 = TD / core.Environment.GridSetting.CurrentSnapStep.X;
                            var waki2 = TD / core.Environment.GridSetting.CurrentSnapStep.Y;

                            snap.X = RoundUpToStep(TD, waka2, core.Environment.GridSetting.CurrentSnapStep.X);
                            snap.Y = RoundUpToStep(TD, waki2, core.Environment.GridSetting.CurrentSnapStep.Y);
                        }

                        // Houndstooth moves a child along only one axis, alternating X and Y as
                        // bbx toggles against antipodalRelSrcDst.
                        if (core.Environment.PCBRouteSetting.RouteMultipleViaPatten.ToRouteMultipulViaPattenType() == RouteMultipulViaPattenType.HoundstoothCheck)
                        {
                            PointL sunup = snap;
                            PointL gTThP = gridToPointPitch;
                            if (bbx != antipodalRelSrcDst)
                            {
                                PointL waka3 = new PointL(nowPos.X + gTThP.X * sunup.X, nowPos.Y);
                                nowPos = waka3;
                                nP = waka3;
                            }
                            else
                            {
                                PointL waka4 = new PointL(nowPos.X, nowPos.Y + gTThP.Y * sunup.Y);
                                nowPos = waka4;
                                nP = waka4;
                            }
                        }
                        else
                        {

                            // Without Houndstooth the diagonal offset moves only along X.
                            long sunup1 = snap.X;
                            int sunup2 = 0;
                            PointL waka3 = new PointL(nowPos.X + gridToPointPitch.X * sunup1, nowPos.Y + gridToPointPitch.Y * sunup2);
                            nowPos = waka3;
                            nP = waka3;
                        }
                    }
                    else
                    {
                        // Orthogonal heading on the grid: the spacing is rounded up to whole snap
                        // steps per axis.
                        if (snap.IsEmpty)
                        {
                            var waka2 = spacing / core.Environment.GridSetting.CurrentSnapStep.X;
                            var waki2 = spacing / core.Environment.GridSetting.CurrentSnapStep.Y;

                            snap.X = RoundUpToStep(spacing, waka2, core.Environment.GridSetting.CurrentSnapStep.X);
                            snap.Y = RoundUpToStep(spacing, waki2, core.Environment.GridSetting.CurrentSnapStep.Y);

                            var sugarwaka2 = System.Math.Abs(waka2) + 1;

                            var pleasewaka1 = (long)(snap.X * 0.4142135600000001);
                            var wikmin = pleasewaka1 < 0;
                            var waka1 = System.Math.Abs(pleasewaka1 / core.Environment.GridSetting.CurrentSnapStep.Y) + 1;

                            for (; waka1 > 1; waka1--)
                            {
                                if (Renrano.Utility.Math.Instance.Diagonal(new PointL(), new PointL(sugarwaka2, waka1 - 1)) < System.Math.Abs(waka2))
                                    break;
                            }

                            snapDiagonal.Y = waka1 * core.Environment.GridSetting.CurrentSnapStep.Y;
                            if (wikmin)
                            {
                                snapDiagonal.Y = -snapDiagonal.Y;
                            }

                            var sugarwaki2 = System.Math.Abs(waki2) + 1;

                            var pleasewaki1 = (long)(snap.Y * 0.4142135600000001);
                            var waximin = pleasewaki1 < 0;
                            var waki1 = System.Math.Abs(pleasewaki1 / core.Environment.GridSetting.CurrentSnapStep.X) + 1;

                            for (; waki1 > 1; waki1--)
                            {
                                if (Renrano.Utility.Math.Instance.Diagonal(new PointL(), new PointL(sugarwaki2, waki1 - 1)) < System.Math.Abs(waka2))
                                    break;
                            }

                            snapDiagonal.X = waki1 * core.Environment.GridSetting.CurrentSnapStep.X;
                            if (waximin)
                            {
                                snapDiagonal.X = -snapDiagonal.X;
                            }
                        }

                        long waka3;
                        long waki3;

                        if (!IsDiagonalAngle(CreationPath))
                        {
                            waka3 = snap.X;
                            waki3 = snap.Y;
                        }
                        else
                        {
                            if (CreationPath < 180000000000L)
                            {
                                if (antipodalRelSrcDst)
                                {
                                    waka3 = snap.X;
                                    waki3 = snapDiagonal.Y;
                                }
                                else
                                {
                                    waka3 = snapDiagonal.X;
                                    waki3 = snap.Y;
                                }
                            }
                            else
                            {
                                if (antipodalRelSrcDst)
                                {
                                    waka3 = snap.X;
                                    waki3 = snapDiagonal.Y;
                                }
                                else
                                {
                                    waka3 = snapDiagonal.X;
                                    waki3 = snap.Y;
                                }
                            }
                        }


                        // Moves the end sideways by the rounded steps, and nowPos carries this for
                        // the next child.
                        PointL nPplease = new PointL(nowPos.X + gridToPointPitch.X * waka3, nowPos.Y + gridToPointPitch.Y * waki3);
                        nowPos = nPplease;
                        nP = nPplease;

                        // A staggered child is pulled back along the heading by the same step
                        // count. Its recorded pitch becomes the X step.
                        if (altFourMult != 0)
                        {
                            var please1 = System.Math.Abs(snap.X);
                            var please2 = System.Math.Abs(snap.Y);

                            nP = new PointL(nP.X + gridToPointUsing.X * please1, nP.Y + gridToPointUsing.Y * please2);
                            spacing = System.Math.Abs(snap.X);
                        }


                    }
                }
                else
                {
                    // Off the grid the exact spacing is applied at a right angle to the heading,
                    // plus the exact stagger backward.
                    nP = nowPos = Math.Instance.GetPointOfRightAngledTriangle(nowPos, spacing, rightAngStartToEnd);
                    if (altFourMult != 0)
                    {
                        nP = Math.Instance.GetPointOfRightAngledTriangle(nP, altFourMult, backAngStartToEnd);
                    }
                }
            }

            // NowPitch records the offset actually used for this child.
            item.NowPitch = System.Math.Abs(spacing);
            // Type1 is the tail origin and Type4 the target end. Type2 (bend after the origin) and
            // Type3 (bend before the end) are filled in only when needed.
            movementData[item] = new Pair<PointL, PointL?, PointL?, PointL>(currentNode.OriginPoint, null, null, nP);

            // Carried forward so the next child's pair thickness averages with this one.
            baseThickness = currentLineThickness;
        }


        // When the pointer snaps to a pad stack of the leading route's net that is not already one
        // of the route's pads, the children are sent to pads instead. The method returns without
        // updating the stored directions.
        if ((core.Environment.CustomSnap as CreateRouteSnap).SnappingID > 0)
        {
            int snapID = (core.Environment.CustomSnap as CreateRouteSnap).SnappingID;
            if (!EnvironmentRouteMultipleInfo.AllPadStackIDs.Contains(snapID) && core.DataManager.Objects[snapID] is PadStack)
            {
                if (core.DataManager.Objects[snapID].SharedNetName == childRoute.NetName)
                {
                    var aligementPad = core.DataManager.Objects[snapID] as PadStack;
                    var gap = core.Environment.OldMousePoint;
                    SetContainedRoutes(core, movementData, aligementPad, gap.X, gap.Y);
                    return;
                }
            }
        }

        var lastChild = childRouteInfo[childRouteInfo.Count - 1];
        // One retry only: if the outermost child would leave its origin more than 45 degrees from
        // the start heading, the target is shifted.
        if (distAngle != 0 && antipodalRelSrcDst && retryCount == 0)
        {
            var lastAngle = Math.Instance.GetAngleOfRightAngledTriangle(movementData[lastChild].Type1, movementData[lastChild].Type4);
            if (ArcMath.GetDistanceAngleStartToEnd(startAngle, lastAngle) > 45000000000L)
            {
                long retryAngle;
                if (headToHead)
                    retryAngle = Math.Instance.NormalizeAngle(startAngle + 45000000000L);
                else
                    retryAngle = Math.Instance.NormalizeAngle(startAngle - 45000000000L);

                // corner is the foot of the perpendicular from the last child's end onto the ray
                // from its origin at 45 degrees off the start heading. The retry moves pos by the
                // same amount.
                var corner = GetIntersectionPoint(movementData[lastChild].Type1, movementData[lastChild].Type4, retryAngle);
                RouteToPoint(core, pos + (corner - movementData[lastChild].Type4), retryCount + 1);
                return;
            }
        }

        // Compares how far the last child's tail is from the leading start with how far its end is
        // from pos. This decides which way the extra bends go.
        long tailDistance = Math.Instance.Diagonal(lastChild.TailNode.OriginPoint, start);
        long endDistance = Math.Instance.Diagonal(movementData[lastChild].Type4, pos);
        bool isTailFarther = tailDistance > endDistance;
        // isSkewMatched is true when the break type starts along the same kind of direction
        // (diagonal or orthogonal) as the previous segment.
        bool isSkewMatched = isDiagonal == (modeSetting.SharedLineBrokenType == Renrano.Type.LineBrokenType.SkewStreet);

        long firstLegAngle;
        // firstLegAngle and lastLegAngle are the directions the first and last legs of each child
        // must follow. Only a straight-ahead move turns one of them by 45 degrees.
        if (!isSkewMatched && distAngle == 0)
        {
            if (isUsingOppositeSide != isTailFarther)
                firstLegAngle = Math.Instance.NormalizeAngle(startAngle + 45000000000L);
            else
                firstLegAngle = Math.Instance.NormalizeAngle(startAngle - 45000000000L);
        }
        else
            firstLegAngle = startAngle;

        long lastLegAngle = CreationPath;
        if (isSkewMatched && distAngle == 0)
        {
            if (isUsingOppositeSide != isTailFarther)
                lastLegAngle = Math.Instance.NormalizeAngle(lastLegAngle + 45000000000L);
            else
                lastLegAngle = Math.Instance.NormalizeAngle(lastLegAngle - 45000000000L);
        }

        // spanAnge is one offset added to every end, so all children move together and keep their
        // spacing.
        PointL spanAnge = default;

        // On a turn, children are scanned from the outermost inward. The first child whose break
        // point leaves its origin off prePath, or whose second leg misses CreationPath, sets the
        // initial offset, and the scan stops there.
        if (distAngle != 0)
        {
            bool found = false;
            for (int i = childRouteInfo.Count - 1; i >= 0; i--)
            {
                var child = childRouteInfo[i];
                var fistpos = movementData[child].Type1;
                var nowpos = movementData[child].Type4 + spanAnge;
                var sftPos = Math.Instance.GetBrokenPoint(fistpos.X, fistpos.Y, nowpos.X, nowpos.Y, modeSetting.SharedLineBrokenType.ToString());
                // Shifting by origin minus break point moves the end so the bend falls exactly at
                // the origin.
                if (Math.Instance.GetAngleOfRightAngledTriangle(fistpos, sftPos) != prePath)
                {
                    spanAnge += fistpos - sftPos;
                    nowpos += fistpos - sftPos;
                    sftPos = fistpos;
                    found = true;
                }
                if (fistpos == sftPos && Math.Instance.GetAngleOfRightAngledTriangle(sftPos, nowpos) != CreationPath)
                    found = true;

                if (found)
                    break;
            }
        }
        else
        {
            // Straight ahead, extra bends are only added when a leg of the last child's broken
            // path is off the pointer direction.
            var fistpos = movementData[lastChild].Type1;
            var nowpos = movementData[lastChild].Type4;

            var sftPos = Math.Instance.GetBrokenPoint(fistpos.X, fistpos.Y, nowpos.X, nowpos.Y, modeSetting.SharedLineBrokenType.ToString());
            if (fistpos != sftPos && Math.Instance.GetAngleOfRightAngledTriangle(fistpos, sftPos) != angleToEnd
            || sftPos != nowpos && Math.Instance.GetAngleOfRightAngledTriangle(sftPos, nowpos) != angleToEnd)
            {
                PointL forward = RouteLogicAutoRouting.DegreeToCode(startAngle);
                PointL backward = RouteLogicAutoRouting.DegreeToCode(Math.Instance.NormalizeAngle(startAngle + 180000000000L));
                long pitchSum = 0;
                var order = new List<int>();
                // Children other than the leading one are visited from the near side or the far
                // side. The order depends on whether the tail distance and the skew match agree.
                if (isTailFarther != isSkewMatched)
                {
                    for (int i = 1; i < childRouteInfo.Count; i++)
                        order.Add(i);
                }
                else
                {
                    for (int i = childRouteInfo.Count - 1; i > 0; i--)
                        order.Add(i);
                }

                int index = 0;
                long offset = 0;
                var first = childRouteInfo.First();
                // A first child that leaves a pad stack with no segment yet starts the bends clear
                // of the pad. The offset is half the pad's longer side plus the line thickness, so
                // 800 by 600 with thickness 200 gives 600.
                if (!isSkewMatched && first.Nodes.Count == 1 && first.Nodes.First().Segments.Count == 0 && first.StartObject.ItemType == PCBItemType.PadStack)
                {
                    var area = first.StartObject.GetArea();
                    offset = (area.Width > area.Height ? area.Width : area.Height) / 2 + first.Nodes.First().RoutesBackward.First().SharedLineThickness;
                }

                foreach (int childIndex in order)
                {
                    var child = childRouteInfo[childIndex];
                    var data = movementData[child];
                    var origin = data.Type1;
                    var end = data.Type4;
                    // Each child after the first in the order adds its last stacked pitch. The
                    // bend length grows outward in proportion to Math.ToTan of 22500000000, half
                    // the 45-degree step.
                    if (index != 0)
                        pitchSum += child.PitchStacks[child.PitchStacks.Count - 1];

                    long length = offset;
                    if (pitchSum != 0)
                        length += (long)(Math.ToTan(22500000000L) * pitchSum);

                    // On the grid the length is rounded up to whole steps per axis. Skew-matched
                    // routes get a bend before the end (Type3, stepped backward); the others get a
                    // bend after the origin (Type2, stepped forward).
                    if (spanAng)
                    {
                        var countX = length / core.Environment.GridSetting.CurrentSnapStep.X;
                        var countY = length / core.Environment.GridSetting.CurrentSnapStep.Y;
                        var stepX = RoundUpToStep(length, countX, core.Environment.GridSetting.CurrentSnapStep.X);
                        var stepY = RoundUpToStep(length, countY, core.Environment.GridSetting.CurrentSnapStep.Y);
                        PointL moveBy;
                        if (isSkewMatched)
                            moveBy = new PointL(backward.X * stepX, backward.Y * stepY);
                        else
                            moveBy = new PointL(forward.X * stepX, forward.Y * stepY);

                        if (isSkewMatched)
                            data.Type3 = end + moveBy;
                        else
                            data.Type2 = origin + moveBy;
                    }
                    else if (isSkewMatched)
                    {
                        data.Type3 = Math.Instance.GetPointOfRightAngledTriangle(end, length, Math.Instance.NormalizeAngle(startAngle + 180000000000L));
                    }
                    else
                    {
                        data.Type2 = Math.Instance.GetPointOfRightAngledTriangle(origin, length, startAngle);
                    }
                    index++;
                }
            }
        }

        // Works through the non-leading children so that, after the common offset, each broken
        // path has a first leg on firstLegAngle and a last leg matching lastLegAngle.
        long crossX = 0;
        long crossY = 0;
        for (int i = 1; i < childRouteInfo.Count; i++)
        {
            var item = childRouteInfo[i];
            var sip = movementData[item];
            {
                var isLeftRightAnglesOfElapsedAngle = sip.Type2 != null;
                var source = isLeftRightAnglesOfElapsedAngle ? sip.Type2.Value : sip.Type1;
                var isRightPlacementOfAngles = sip.Type3 != null;
                var destination = (isRightPlacementOfAngles ? sip.Type3.Value : sip.Type4) + spanAnge;
                if (source != destination)
                {
                    var crossed = Math.Instance.GetBrokenPoint(source.X, source.Y, destination.X, destination.Y, modeSetting.SharedLineBrokenType.ToString());

                    // If the first leg is off firstLegAngle, the offset moves the end so the bend
                    // lands on the source. The same child is then checked again.
                    if (source != crossed && Math.Instance.GetAngleOfRightAngledTriangle(source, crossed) != firstLegAngle)
                    {
                        PointL test = source - crossed;
                        spanAnge += test;
                        i--;
                    }
                    else
                    {
                        var angle = Math.Instance.GetAngleOfRightAngledTriangle(crossed, destination);
                        // A second leg pointing back against lastLegAngle is removed by moving the
                        // end onto the break point.
                        if (Math.Instance.NormalizeAngle(angle + 180000000000L) == lastLegAngle)
                        {
                            PointL test = crossed - destination;
                            spanAnge += test;
                        }
                        else
                        {
                            // Otherwise the leg lines are extended (both rays 1000000000 long) and
                            // intersected. If the intersection is off the current first leg, the
                            // whole set is pushed along CreationPath by its distance to the
                            // destination, or to the source for a skew-matched straight move.
                            var raa1 = Math.Instance.GetPointOfRightAngledTriangle(source, 1000000000, firstLegAngle);
                            var raa2 = Math.Instance.GetPointOfRightAngledTriangle(destination, 1000000000, Math.Instance.NormalizeAngle(lastLegAngle + 180000000000L));
                            CrossTest.Instance.LineToLine(destination, raa2, source, raa1, HiAccuracyCrossTest.CheckOnLineType.None, out crossX, out crossY);
                            if (source == crossed)
                                crossed = destination;
                            if (!CrossTest.Instance.CheckOnLine(source, crossed, new PointL(crossX, crossY)))
                            {
                                var wakaor = !isSkewMatched || distAngle != 0 ? Math.Instance.Diagonal(crossX, crossY, destination.X, destination.Y, true) : Math.Instance.Diagonal(crossX, crossY, source.X, source.Y, true);
                                PointL asa23 = Math.Instance.GetPointOfRightAngledTriangle(0L, 0L, wakaor, CreationPath);

                                spanAnge += asa23;
                            }
                        }

                    }
                }
            }
        }

        // Applies the common offset and moves each tail along origin, optional bend, break point,
        // optional bend and end.
        foreach (var item in childRouteInfo)
        {
            var movementInfo = movementData[item];
            movementInfo.Type4 += spanAnge;
            if (movementInfo.Type3 != null)
                movementInfo.Type3 += spanAnge;

            // The break point is computed between the inner bends, so the extra bends stay as
            // fixed corners.
            List<PointL> itemsT = new List<PointL>() { movementInfo.Type1 };
            if (movementInfo.Type2 != null)
                itemsT.Add(movementInfo.Type2.Value);
            PointL toWhere = movementInfo.Type2 != null ? movementInfo.Type2.Value : movementInfo.Type1;
            PointL toPath = movementInfo.Type3 != null ? movementInfo.Type3.Value : movementInfo.Type4;
            PointL paragraph = Math.Instance.GetBrokenPoint(toWhere.X, toWhere.Y, toPath.X, toPath.Y, modeSetting.SharedLineBrokenType.ToString());
            itemsT.Add(paragraph);
            if (movementInfo.Type3 != null)
                itemsT.Add(movementInfo.Type3.Value);
            itemsT.Add(movementInfo.Type4);

            OptimizeViaStackToCreatingRouteCommand.Move(core, itemsT, item.TailNode, 0, core.Environment.OldMousePoint.X, core.Environment.OldMousePoint.Y);

        }

        // Stored only after a full update. The snap and retry paths return before this.
        EnvironmentRouteMultipleInfo.NowOppositeSide = nowOppo;
        EnvironmentRouteMultipleInfo.NowPreDirection = prePath;
        EnvironmentRouteMultipleInfo.NowDirection = CreationPath;
    }

    /// <summary>
    /// Rounds value up in magnitude to a whole number of steps, where count is value / step. For
    /// example, 250 with step 100 has count 2 and gives 300; -250 gives -300; an exact 300 stays
    /// 300.
    /// </summary>
    private static long RoundUpToStep(long value, long count, long step)
    {
        if (count * step == value)
            return value;

        long result = (System.Math.Abs(count) + 1) * step;
        if (value < 0)
            result = -result;
        return result;
    }

    /// <summary>
    /// Only the four exact axis values count as orthogonal; any other value is diagonal.
    /// </summary>
    public bool IsDiagonalAngle(long angle)
    {
        return !(angle == 0 || angle == 90000000000L || angle == 180000000000L || angle == 270000000000L);
    }

    /// <summary>
    /// Sends each child's tail to a pad. A child on the snapped pad's net goes to that pad's
    /// centre; other children go to the nearest pad stack of their own net. The break type is first
    /// set from the last stacked direction.
    /// </summary>
    private void SetContainedRoutes(IPCBDataCore core, Dictionary<ChildRouteInfo, Pair<PointL, PointL?, PointL?, PointL>> moveData, PadStack current, int screenX, int screenY)
    {
        var parentInfo = core.Environment.TempEnv.RouteMultipleInfo;
        var modeSetting = core.Environment.GetModeSetting(core.CommandManager.CurrentType);

        long lastDirection = parentInfo.DirectionsStack[parentInfo.DirectionsStack.Count - 1];
        if (IsDiagonalAngle(lastDirection))
            modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.SkewStreet;
        else
            modeSetting.SharedLineBrokenType = Renrano.Type.LineBrokenType.StreetSkew;

        foreach (var item in moveData.Keys)
        {
            PointL? pos = null;
            if (current.SharedNetName == item.NetName)
                pos = current.CenterPoint();
            else
            {
                // A tail with no via uses just the current layer, so candidate pads must reach the
                // layers the tail is on.
                var hLLCT = item.TailNode.TailVia?.GetLayerLength() ?? new LayerLength(core.Environment.CurrentLayer, core.Environment.CurrentLayer);
                var positions = new List<PointL>();
                // Pads already part of this multi-route are skipped, so a child never returns to a
                // start pad.
                foreach (var id in core.DataManager.Objects.AllPadStackIDs)
                {
                    if (!parentInfo.AllPadStackIDs.Contains(id))
                    {
                        var other = core.DataManager.Objects[id];
                        if (other.SharedNetName == item.NetName && other.GetLayerLength().Hit(hLLCT))
                            positions.Add(other.CenterPoint());
                    }
                }
                // Candidates are sorted by distance from the child's planned end. A child with no
                // candidate is left unmoved.
                positions.Sort(PointLDistanceComparer.Instance(moveData[item].Type4));
                if (positions.Count > 0)
                    pos = positions.First();
            }
            if (pos.HasValue)
                OptimizeViaStackToCreatingRouteCommand.Move(core, pos.Value, item.TailNode, false, screenX, screenY);
        }
    }

    /// <summary>
    /// コントロールポイント用のValueを入れて出して
    /// </summary>
    /// <param name="p"></param>
    /// <param name="x"></param>
    /// <returns></returns>
    public PointL GetIntersectionPoint(PointL p, PointL x, long y)
    {
        // Returns where the line through p in direction y meets the line through x at right angles
        // to it, which is the foot of the perpendicular from x onto that line. For example, if y
        // runs along the X axis, p is (0,0) and x is (500,300), the result is (500,0). The 100 mm
        // points only fix each line's direction.
        var haka = Math.Instance.GetPointOfRightAngledTriangle(x.X, x.Y, UnitConverterD.Mm2Du(100), Math.Instance.NormalizeAngle(y + 90000000000L));
        var mostoh = Math.Instance.GetPointOfRightAngledTriangle(p.X, p.Y, UnitConverterD.Mm2Du(100), y);
        CrossTest.Instance.LineToLine(x.X, x.Y, haka.X, haka.Y, p.X, p.Y, mostoh.X, mostoh.Y, HiAccuracyCrossTest.CheckOnLineType.None, out long colorGift, out long stamp);

        return new PointL(colorGift, stamp);
    }

    /// <summary>
    /// Width of a tail object on layer x: a pad stack gives the diameter of its pad on that layer,
    /// and anything else gives its line thickness.
    /// </summary>
    public long GetThicknessAt(AbstractData p, int x)
    {
        if (p is PadStack)
            return (p as PadStack).GetPad(x, StringTable.GetString(85461)).SharedDiameter;
        else
        {
            return p.SharedLineThickness;
        }
    }
}
