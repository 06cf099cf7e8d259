/*
 * Places the two tail vias of a differential pair and the traces that lead to them, while the user
 * is still moving the cursor during routing. The via centre spacing comes from the largest via pad
 * or drill plus a rule gap or a clearance, and it is never smaller than the trace spacing. A via
 * arrangement chosen relative to the heading then sets where each net's jog and stub point. The
 * class's corner helpers extend the stubs according to the line-broken mode, and the two per-net
 * lists are reversed so they run from the cursor to the via. Forward and sideways offsets then
 * move every segment, the target point and both vias together. AxisRoutes.TargetPoint,
 * ViaDirection and CreationStarted are written back into the shared routing info, so the next call
 * starts from what this one left there.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Math = Renrano.Utility.Math;

internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
    /// <summary>
    /// Builds the pending via transition for the active differential pair: sizes the spacing
    /// between the two tail vias, picks the via arrangement from the trace direction, draws each
    /// net's jog and stub, shifts the result toward the cursor and stores it as editing segments.
    /// </summary>
    private void BuildDifferentialPairRoutes2(IPCBDataCore p)
    {
        // Angles are fixed-point values in which 45 degrees is 45000000000, so 360 degrees is
        // 360000000000. Every comparison below relies on NormalizeAngle keeping values in [0,
        // d360).
        long d45 = 45000000000;
        // d60 and d300 are used only as bounds of the diagonal cursor windows. Every other
        // constant is a multiple of 45 degrees and is used to turn directions or to compare
        // sectors.
        long d60 = 60000000000;
        long d90 = 90000000000;
        long d135 = 135000000000;
        long d180 = 180000000000;
        long d225 = 225000000000;
        long d270 = 270000000000;
        long d300 = 300000000000;
        long d315 = 315000000000;
        // arL and arR collect the final segments of each net. They first get the jog pieces, with
        // the via end first, and then the copied stubs. Each list is reversed once before it is
        // used, so every First() and Last() call below depends on that order.
        List<AbstractData> arL = new List<AbstractData>();
        List<AbstractData> arR = new List<AbstractData>();
        // The mode setting for the current command type supplies the corner shape (line or arc),
        // the line-broken mode and the swap flag. Together these choose nearly every branch in the
        // method.
        AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        // Nearly every geometric input is read from info: node lists, net names, line widths,
        // start points, the spacing, target point and miter of the axis route, the reference line
        // and the current heading NowPreDirection.
        DifferentialPairMultipleInfo info = p.Environment.TempEnv.RouteDifferentialPairInfo;
        // Both node lists must hold at least one node, because Last() throws on an empty sequence.
        // The tail vias taken here are moved and re-added at the end of the method.
        AbstractData tailViaL = info.NodesL.Last().TailVia;
        // Each tail via is taken from its own node list, so the two lists only need to be
        // non-empty; they do not have to be the same length.
        AbstractData tailViaR = info.NodesR.Last().TailVia;
        // The miter is a count of line widths. For example, a Miter of 2 with a left line
        // thickness of 100000 gives 200000.
        long miter = (long)info.AxisRoutes.Miter * info.LineThicknessL;
        // miterLength is half the spacing between the two traces. For example, a spacing of 400000
        // gives 200000.
        long miterLength = info.AxisRoutes.Distance / 2;
        // The segments already drawn are cleared only on the first pass. Later passes keep them
        // because CreationStarted is set to true at the end of the method.
        if (!info.CreationStarted)
        {
            // The clear happens before any geometry is built, so the local lists that are filled
            // below are still empty at this point.
            ClearDifferentialPairSegments(p);
        }
        // The largest pad diameter on the matching shared layer, or the largest drill diameter if
        // that is bigger, across every via stack. It stays 0 when no pad or drill qualifies.
        long viaDiameter = 0;
        // The loops cover every via stack, physical layer and shared layer. A pad is therefore
        // looked up for each physical layer that has a shared layer with the matching name, and
        // the largest size from any stack wins.
        foreach (ViaStack via in
           info.ViaStackDictionary.Values)
        {
            foreach (ConductivePhysicalLayer physical in
               p.Environment.LayerSetting.GetPhysicalLayers())
            {
                foreach (EditableLayer layer in
                   physical.SharedLayers)
                {
                    // Only shared layers whose name equals this string-table entry count. The same
                    // name is passed to GetPad, so the pad is found by the physical layer number
                    // and that name.
                    if (layer.SharedName == StringTable.GetString(85477))
                    {
                        // A stack with no pad for this layer yields null, and the null check skips
                        // it.
                        AbstractPad pad = via.GetPad(physical.SharedNo, layer.SharedName);
                        if (pad != null)
                        {
                            // This keeps a running maximum, so the spacing fits the biggest pad on
                            // any layer. For example, pads of 500000 and 600000 on two layers
                            // leave 600000.
                            if (pad.SharedDiameter > viaDiameter)
                            {
                                viaDiameter = pad.SharedDiameter;
                            }
                        }
                    }
                }
            }
            // A drill counts only when it has a positive width and height. This keeps a zero-sized
            // drill from enlarging the spacing.
            if (via.SharedDrill != null &&
               via.SharedDrill.SharedHeight > 0 &&
               via.SharedDrill.SharedWidth > 0 &&
               via.SharedDrill.SharedDiameter > viaDiameter)
            {
                viaDiameter = via.SharedDrill.SharedDiameter;
            }
        }
        // スルー間隔を求める
        DifferentialPairSetting ps = p.Environment.DesignRule.GetDifferentialPairSetting(p.DesignRuleMap, info.NetNameL, info.NetNameR);
        // When the rule sets a manual gap, the per-layer via gap is added. Otherwise the clearance
        // between the two tail vias is added, or nothing if the clearance has no value. A null
        // rule also takes the clearance path.
        if (ps != null && !ps.ViaAutoSpacing)
        {
            // The cast with as yields null if the layer setting is a different type, and the next
            // line would then throw.
            DifferentialPairSettingLayerSetting setting = ps.FindLayerSetting(p.Environment.CurrentLayer) as DifferentialPairSettingLayerSetting;
            // With manual spacing the via spacing is the largest pad or drill diameter plus the
            // layer's ViaGap. For example, a diameter of 600000 and a gap of 150000 give 750000.
            // From this point viaDiameter holds the centre-to-centre spacing of the two vias, not
            // a diameter.
            viaDiameter += setting.ViaGap;
        }
        else
        {
            // With automatic spacing, the gap is the clearance the rules require between the two
            // tail vias on the current layer, and it is added to the largest diameter.
            long? clearance = DRCClearanceCommand.ClearanceChecker.Create(p).GetClearance(tailViaR, tailViaL, p.Environment.CurrentLayer, false);
            if (clearance.HasValue)
            {
                // For example, a diameter of 600000 and a clearance of 100000 give a via spacing
                // of 700000.
                viaDiameter += clearance.Value;
            }
        }
        // The via spacing never falls below the current trace spacing, so jogAmount is always zero
        // or positive.
        if (viaDiameter < info.AxisRoutes.Distance)
        {
            // For example, a trace spacing of 400000 and a via spacing of 350000 raise the via
            // spacing to 400000. The jog then becomes zero and the stubs run straight into the
            // vias.
            viaDiameter = info.AxisRoutes.Distance;
        }
        // jogAmount is how far each trace must widen to reach the via spacing. cornerLength is the
        // hypotenuse of a 45 degree jog covering half that amount. For example, spacing 400000 and
        // via spacing 600000 give a jog of 200000 and a corner of about 141421.
        long jogAmount = viaDiameter - info.AxisRoutes.Distance;
        // The cast truncates, so the corner length is rounded down to a whole unit; 141421.35
        // becomes 141421.
        long cornerLength = (long)
           (System.Math.Sqrt(2) * System.Math.Abs(jogAmount) / 2);
        // A real jog leaves at 135 degrees from the via direction. When there is no jog, the stub
        // runs straight back at 180 degrees.
        long angleBalance = viaDiameter > info.AxisRoutes.Distance ? d135 : d180;
        // ビアパターンを探索
        PointL refPoint = info.AxisRoutes.StartPoint;
        // refPoint is the origin for every angle and distance measured to the target below. It is
        // the axis start for a centre reference and the chosen trace's own start for a Left or
        // Right reference.
        if (info.ReferenceLine == DifferentialPairReferenceLineType.Left)
        {
            refPoint = info.LeftStartPoint;
        }
        else if (info.ReferenceLine == DifferentialPairReferenceLineType.Right)
        {
            refPoint = info.RightStartPoint;
        }
        // This is the cursor angle relative to the current heading. Values below d180 mean the
        // cursor lies on the clockwise side.
        long currentAngle = Math.Instance
           .NormalizeAngle(Math.Instance
              .GetAngleOfRightAngledTriangle(refPoint,
                 info.AxisRoutes.TargetPoint) -
              info.NowPreDirection);
        // isClockwise picks the side of the turn for every later mirrored choice. For example, a
        // cursor 30 degrees off the heading gives 30000000000, which is below d180, so isClockwise
        // is true; a cursor at 300 degrees gives false.
        bool isClockwise = currentAngle < d180;
        // The chosen pattern is relative to the trace, so the user's absolute pattern is remapped
        // through the heading. Any heading that is not a multiple of 45 degrees leaves it as
        // Horizontal.
        DifferentialPairViaPatternType viaPattern = DifferentialPairViaPatternType.Horizontal;
        // On a 0 or 180 degree heading each pattern swaps with its partner: Horizontal with
        // Vertical, and DiagonalUp with DiagonalDown. On a 90 or 270 degree heading each pattern
        // keeps its value. On diagonal headings the straight and diagonal patterns trade places.
        if (info.ViaPattern == DifferentialPairViaPatternType.Vertical)
        {
            // Opposite headings are paired in every test, so 0 and 180 always map the same way, as
            // do 45 and 225.
            if (info.NowPreDirection == 0 ||
               info.NowPreDirection == d180)
            {
                viaPattern = DifferentialPairViaPatternType.Horizontal;
            }
            else if (info.NowPreDirection == d90 ||
               info.NowPreDirection == d270)
            {
                viaPattern = DifferentialPairViaPatternType.Vertical;
            }
            else if (info.NowPreDirection == d45 ||
               info.NowPreDirection == d225)
            {
                // For example, a Vertical pattern chosen by the user on a 45 degree heading
                // becomes DiagonalDown relative to the trace.
                viaPattern = DifferentialPairViaPatternType.DiagonalDown;
            }
            else if (info.NowPreDirection == d135 ||
               info.NowPreDirection == d315)
            {
                viaPattern = DifferentialPairViaPatternType.DiagonalUp;
            }
        }
        else if (info.ViaPattern == DifferentialPairViaPatternType.Horizontal)
        {
            if (info.NowPreDirection == 0 ||
               info.NowPreDirection == d180)
            {
                viaPattern = DifferentialPairViaPatternType.Vertical;
            }
            else if (info.NowPreDirection == d90 ||
               info.NowPreDirection == d270)
            {
                viaPattern = DifferentialPairViaPatternType.Horizontal;
            }
            else if (info.NowPreDirection == d45 ||
               info.NowPreDirection == d225)
            {
                // For example, a Horizontal pattern on a 45 degree heading becomes DiagonalUp, the
                // reverse of the Vertical case above.
                viaPattern = DifferentialPairViaPatternType.DiagonalUp;
            }
            else if (info.NowPreDirection == d135 ||
               info.NowPreDirection == d315)
            {
                viaPattern = DifferentialPairViaPatternType.DiagonalDown;
            }
        }
        else if (info.ViaPattern == DifferentialPairViaPatternType.DiagonalUp)
        {
            if (info.NowPreDirection == 0 ||
               info.NowPreDirection == d180)
            {
                viaPattern = DifferentialPairViaPatternType.DiagonalDown;
            }
            else if (info.NowPreDirection == d90 ||
               info.NowPreDirection == d270)
            {
                viaPattern = DifferentialPairViaPatternType.DiagonalUp;
            }
            else if (info.NowPreDirection == d45 ||
               info.NowPreDirection == d225)
            {
                // For example, a DiagonalUp pattern on a 45 degree heading becomes Vertical
                // relative to the trace.
                viaPattern = DifferentialPairViaPatternType.Vertical;
            }
            else if (info.NowPreDirection == d135 ||
               info.NowPreDirection == d315)
            {
                viaPattern = DifferentialPairViaPatternType.Horizontal;
            }
        }
        else if (info.ViaPattern == DifferentialPairViaPatternType.DiagonalDown)
        {
            if (info.NowPreDirection == 0 ||
               info.NowPreDirection == d180)
            {
                viaPattern = DifferentialPairViaPatternType.DiagonalUp;
            }
            else if (info.NowPreDirection == d90 ||
               info.NowPreDirection == d270)
            {
                viaPattern = DifferentialPairViaPatternType.DiagonalDown;
            }
            else if (info.NowPreDirection == d45 ||
               info.NowPreDirection == d225)
            {
                // For example, a DiagonalDown pattern on a 45 degree heading becomes Horizontal
                // relative to the trace.
                viaPattern = DifferentialPairViaPatternType.Horizontal;
            }
            else if (info.NowPreDirection == d135 ||
               info.NowPreDirection == d315)
            {
                viaPattern = DifferentialPairViaPatternType.Vertical;
            }
        }
        // viaDirection is the line from one via to the other. The straight directions are where
        // each net's final stub leaves its via.
        long viaDirection = 0;
        long straightDirectionL = 0;
        long straightDirectionR = 0;
        // In the Horizontal pattern the vias lie along the heading, and the two stubs leave at 135
        // and 90 degrees from it, turned toward the cursor's side. For example, heading 0 with a
        // clockwise cursor gives straightDirectionL 225 and straightDirectionR 270 degrees.
        if (viaPattern == DifferentialPairViaPatternType.Horizontal)
        {
            viaDirection = info.NowPreDirection;
            straightDirectionL = isClockwise ?
               Math.Instance.NormalizeAngle(viaDirection - d135) :
               Math.Instance.NormalizeAngle(viaDirection + d135);
            straightDirectionR = isClockwise ?
               Math.Instance.NormalizeAngle(viaDirection - d90) :
               Math.Instance.NormalizeAngle(viaDirection + d90);
        }
        else if (viaPattern == DifferentialPairViaPatternType.Vertical)
        {
            // In the Vertical pattern the vias line up across the heading, on the cursor's side.
            // For example, heading 0 with a clockwise cursor gives viaDirection 90,
            // straightDirectionL 225 and straightDirectionR 180 degrees.
            viaDirection = isClockwise ?
               Math.Instance.NormalizeAngle(info.NowPreDirection + d90) :
               Math.Instance.NormalizeAngle(info.NowPreDirection - d90);
            straightDirectionL = isClockwise ?
               Math.Instance.NormalizeAngle(viaDirection + d135) :
               Math.Instance.NormalizeAngle(viaDirection - d135);
            straightDirectionR = isClockwise ?
               Math.Instance.NormalizeAngle(viaDirection + d90) :
               Math.Instance.NormalizeAngle(viaDirection - d90);
        }
        else if (viaPattern == DifferentialPairViaPatternType.DiagonalUp)
        {
            // The DiagonalUp and DiagonalDown branches split on cursor angle windows that are not
            // symmetric (d300 and d60). The angles exactly on those boundaries fall into the else
            // branch.
            if (currentAngle > d180 && currentAngle < d300)
            {
                // For a cursor between 180 and 300 degrees, the via line turns back 135 degrees
                // from the heading. For example, heading 0 gives viaDirection 225,
                // straightDirectionL 90 and straightDirectionR 135 degrees.
                viaDirection = Math.Instance
                   .NormalizeAngle(info.NowPreDirection - d135);
                straightDirectionL = Math.Instance
                   .NormalizeAngle(info.NowPreDirection + d90);
                straightDirectionR = Math.Instance
                   .NormalizeAngle(viaDirection - d90);
            }
            else if (currentAngle < d180 && currentAngle > d45)
            {
                // For a cursor between 45 and 180 degrees, heading 0 gives viaDirection 45,
                // straightDirectionL 0 and straightDirectionR 315 degrees.
                viaDirection = Math.Instance
                   .NormalizeAngle(info.NowPreDirection + d45);
                straightDirectionL = Math.Instance
                   .NormalizeAngle(info.NowPreDirection);
                straightDirectionR = Math.Instance
                   .NormalizeAngle(viaDirection - d90);
            }
            else
            {
                // The remaining angles form the forward sector from 300 through 0 to 45 degrees.
                // Here heading 0 gives viaDirection 45, straightDirectionL 180 and
                // straightDirectionR 135 degrees.
                viaDirection = Math.Instance
                   .NormalizeAngle(info.NowPreDirection + d45);
                straightDirectionL = Math.Instance
                   .NormalizeAngle(info.NowPreDirection - d180);
                straightDirectionR = Math.Instance
                   .NormalizeAngle(viaDirection + d90);
            }
        }
        else if (viaPattern == DifferentialPairViaPatternType.DiagonalDown)
        {
            // Only a cursor strictly between 60 and 180 degrees takes this first arrangement. For
            // example, heading 0 gives viaDirection 135, straightDirectionL 270 and
            // straightDirectionR 225 degrees.
            if (currentAngle > d60 && currentAngle < d180)
            {
                viaDirection = Math.Instance
                   .NormalizeAngle(info.NowPreDirection + d135);
                straightDirectionL = Math.Instance
                   .NormalizeAngle(info.NowPreDirection - d90);
                straightDirectionR = Math.Instance
                   .NormalizeAngle(viaDirection + d90);
            }
            else
            {
                // Every other cursor angle, including the whole range from 180 degrees up, lands
                // here. For example, heading 0 gives viaDirection 315, straightDirectionL 180 and
                // straightDirectionR 225 degrees.
                viaDirection = Math.Instance
                   .NormalizeAngle(info.NowPreDirection - d45);
                straightDirectionL = Math.Instance
                   .NormalizeAngle(info.NowPreDirection - d180);
                straightDirectionR = Math.Instance
                   .NormalizeAngle(viaDirection - d90);
            }
        }
        // The via positions hang off the target point according to the reference line. The
        // reference trace's via sits on the target point itself, and a centre reference puts the
        // two vias half the via spacing on each side.
        PointL startPointL = info.LeftStartPoint;
        // These default start points are kept only when the reference line is none of Left, Center
        // or Right.
        PointL startPointR = info.RightStartPoint;
        if (info.ReferenceLine == DifferentialPairReferenceLineType.Left)
        {
            startPointL = info.AxisRoutes.TargetPoint;
            // With a Left reference the right via is placed the full via spacing away from the
            // target, toward viaDirection minus 90 degrees.
            startPointR = Math.Instance
               .GetPointOfRightAngledTriangle(info.AxisRoutes.TargetPoint, viaDiameter,
                  viaDirection - d90, false);
        }
        else if (info.ReferenceLine == DifferentialPairReferenceLineType.Center)
        {
            // A Center reference uses half the spacing on each side, so 600000 gives 300000 each
            // way. The integer division drops any remainder, so an odd spacing of 600001 leaves
            // the vias 600000 apart.
            startPointL = Math.Instance
               .GetPointOfRightAngledTriangle(info.AxisRoutes.TargetPoint, viaDiameter / 2,
                  viaDirection + d90, false);
            startPointR = Math.Instance
               .GetPointOfRightAngledTriangle(info.AxisRoutes.TargetPoint, viaDiameter / 2,
                  viaDirection - d90, false);
        }
        else if (info.ReferenceLine == DifferentialPairReferenceLineType.Right)
        {
            // With a Right reference the left via is placed the full spacing away, toward
            // viaDirection plus 90 degrees, which mirrors the Left case.
            startPointL = Math.Instance
               .GetPointOfRightAngledTriangle(info.AxisRoutes.TargetPoint, viaDiameter,
                  viaDirection + d90, false);
            startPointR = info.AxisRoutes.TargetPoint;
        }
        // leftJogStart is where the left trace's jog begins, at cornerLength back from its via.
        PointL leftJogStart = Math.Instance
           .GetPointOfRightAngledTriangle(startPointL, cornerLength, viaDirection - angleBalance, true);
        // A Line corner gives either a two-piece right-angle jog or one straight diagonal piece,
        // and an Arc corner gives a single arc. The right net makes the same choice again below.
        if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
        {
            if (modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal ||
               modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
            {
                // A right-angle bend is made of two straight pieces that meet at a midpoint half a
                // jog along viaDirection. They are added from the via end first so the list runs
                // from the via outward before it is reversed later.
                PointL centerPoint = Math.Instance
                   .GetPointOfRightAngledTriangle(leftJogStart, jogAmount / 2, viaDirection, false);
                // Both pieces use the left net's name and width, round caps and the current layer.
                // They share centerPoint, so the two pieces stay joined at the bend.
                Route leftJogOuterPiece =
                    new Route(info.NetNameL, leftJogStart.X, leftJogStart.Y,
                       centerPoint.X, centerPoint.Y, info.LineThicknessL, LineCapType.Circle,
                       p.Environment.CurrentLayer);
                Route leftJogViaPiece =
                    new Route(info.NetNameL,
                       centerPoint.X, centerPoint.Y, startPointL.X,
                       startPointL.Y, info.LineThicknessL, LineCapType.Circle,
                       p.Environment.CurrentLayer);
                arL.Add(leftJogViaPiece);
                arL.Add(leftJogOuterPiece);
            }
            else
            {
                // In the other line modes the jog is one straight piece from the jog start
                // directly to the via, cornerLength long.
                Route leftJogRoute =
                    new Route(info.NetNameL, leftJogStart.X, leftJogStart.Y,
                       startPointL.X, startPointL.Y, info.LineThicknessL, LineCapType.Circle,
                       p.Environment.CurrentLayer);
                arL.Add(leftJogRoute);
            }
        }
        else
        {
            // In arc mode, the jog is a single arc whose radius is half the jog. When jogAmount is
            // 0 this becomes a zero-radius arc.
            PointL centerPointL = Math.Instance
               .GetPointOfRightAngledTriangle(leftJogStart, jogAmount / 2, viaDirection + d90, false);
            // The arc runs from the jog start to the via around centerPointL with the winding flag
            // false. The right net uses true, so the two arcs bend as mirror images.
            arL.Add(
                new ArcRoute(info.NetNameL, centerPointL.X,
                   centerPointL.Y, jogAmount / 2, leftJogStart.X, leftJogStart.Y,
                   startPointL.X, startPointL.Y, info.LineThicknessL, false,
                   p.Environment.CurrentLayer));
        }
        // rightJogStart mirrors leftJogStart for the right net. It uses the opposite angle sign and the
        // opposite arc winding below.
        PointL rightJogStart = Math.Instance
           .GetPointOfRightAngledTriangle(startPointR,
              cornerLength, viaDirection + angleBalance, true);
        if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
        {
            if (modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal ||
                 modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
            {
                // The right net repeats the left construction with its own start point, name and
                // width, so both jogs share jogAmount and cornerLength and stay symmetric.
                PointL centerPoint = Math.Instance
                   .GetPointOfRightAngledTriangle(rightJogStart, jogAmount / 2, viaDirection, false);
                Route rightJogOuterPiece =
                    new Route(info.NetNameR, rightJogStart.X, rightJogStart.Y,
                       centerPoint.X, centerPoint.Y, info.LineThicknessR, LineCapType.Circle,
                       p.Environment.CurrentLayer);
                Route rightJogViaPiece =
                    new Route(info.NetNameR,
                       centerPoint.X, centerPoint.Y, startPointR.X,
                       startPointR.Y, info.LineThicknessR, LineCapType.Circle,
                       p.Environment.CurrentLayer);
                arR.Add(rightJogViaPiece);
                arR.Add(rightJogOuterPiece);
            }
            else
            {
                Route rightJogRoute =
                     new Route(info.NetNameR, rightJogStart.X, rightJogStart.Y, startPointR.X,
                        startPointR.Y, info.LineThicknessR, LineCapType.Circle,
                        p.Environment.CurrentLayer);
                arR.Add(rightJogRoute);
            }
        }
        else
        {
            // The right arc's centre is placed on the viaDirection minus 90 side, opposite the
            // left arc's plus 90 side.
            PointL centerPointR = Math.Instance
               .GetPointOfRightAngledTriangle(rightJogStart, jogAmount / 2, viaDirection - d90, false);
            arR.Add(
                new ArcRoute(info.NetNameR, centerPointR.X,
                   centerPointR.Y, jogAmount / 2, rightJogStart.X, rightJogStart.Y,
                   startPointR.X, startPointR.Y, info.LineThicknessR, true,
                   p.Environment.CurrentLayer));
        }
        // ビアを除き最終的な直線を算出
        List<AbstractData> wlL = new List<AbstractData>();
        // wlL and wlR hold the stub side of each net, kept apart from the jog pieces already in
        // arL and arR. The corner helpers add to whichever list is passed in each argument
        // position.
        List<AbstractData> wlR = new List<AbstractData>();
        // These are the straight stubs that lead back from each jog by one trace spacing. centerStub
        // carries no net and is as wide as the full spacing; it is passed into the corner helpers
        // with the pair's shape and is not added to the output directly.
        PointL leftStubEnd = Math.Instance
           .GetPointOfRightAngledTriangle(leftJogStart, info.AxisRoutes.Distance,
              viaDirection - d180, false);
        // The left stub is one trace spacing long and points straight away from the via direction.
        // For example, a spacing of 400000 with viaDirection 90 ends 400000 away in the 270 degree
        // direction.
        Route leftStub =
            new Route(info.NetNameL, leftJogStart.X, leftJogStart.Y, leftStubEnd.X,
               leftStubEnd.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer);
        wlL.Add(leftStub);
        // The centre stub starts half the spacing from the left jog start, toward the side where a
        // Left reference places the right via, so it sits between the two traces.
        PointL centerStubStart = Math.Instance
           .GetPointOfRightAngledTriangle(leftJogStart, miterLength,
              viaDirection - d90, false);
        PointL centerStubEnd = Math.Instance
           .GetPointOfRightAngledTriangle(centerStubStart, info.AxisRoutes.Distance,
              viaDirection - d180, false);
        // Its width is the full spacing, and it is built with an empty net name, so it belongs to
        // neither net.
        Route centerStub =
            new Route("", centerStubStart.X,
               centerStubStart.Y, centerStubEnd.X, centerStubEnd.Y, info.AxisRoutes.Distance, LineCapType.Circle,
               p.Environment.CurrentLayer);
        // The right stub has the same length and direction as the left stub, so the two stub ends
        // keep the same offset as the two jog starts.
        PointL rightStubEnd = Math.Instance
           .GetPointOfRightAngledTriangle(rightJogStart, info.AxisRoutes.Distance,
              viaDirection - d180, false);
        Route rightStub =
            new Route(info.NetNameR, rightJogStart.X, rightJogStart.Y, rightStubEnd.X,
               rightStubEnd.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer);
        wlR.Add(rightStub);
        // The target is moved provisionally to the reference trace's stub end so the corner logic
        // below can measure the cursor angle against it.
        if (info.ReferenceLine == DifferentialPairReferenceLineType.Left)
        {
            info.AxisRoutes.TargetPoint = leftStubEnd;
        }
        else if (info.ReferenceLine == DifferentialPairReferenceLineType.Center)
        {
            // For a Center reference the target becomes the centre stub's start, whereas the Left
            // and Right cases use their stub's end.
            info.AxisRoutes.TargetPoint = centerStubStart;
        }
        else if (info.ReferenceLine == DifferentialPairReferenceLineType.Right)
        {
            info.AxisRoutes.TargetPoint = rightStubEnd;
        }
        // stubTargetAngle is measured the same way as currentAngle but to the moved target. The
        // corner branches below therefore use where the stub end lies rather than the raw cursor.
        long stubTargetAngle = Math.Instance
           .NormalizeAngle(Math.Instance
              .GetAngleOfRightAngledTriangle(refPoint,
                 info.AxisRoutes.TargetPoint) -
              info.NowPreDirection);
        // pS is the via direction relative to the heading. Each branch below chooses between
        // ResolveCornerSegments and RouteDifferentialPairCorner by pS and by the cursor sector,
        // and these helpers add to wlL and wlR.
        if (modeSetting.SharedLineBrokenType == LineBrokenType.SkewStreet ||
             modeSetting.SharedLineBrokenType == LineBrokenType.StreetSkew)
        {
            // For example, the Vertical pattern with a clockwise cursor turns viaDirection 90
            // degrees from the heading, so pS is d90. Because every via direction above is the
            // heading plus a multiple of 45 degrees, pS is always such a multiple.
            long pS = Math.Instance
               .NormalizeAngle(viaDirection - info.NowPreDirection);
            // In the swapped line mode, a cursor in the forward sector resolves the corner for pS
            // 90 or 270 and routes one for pS 0. Outside that sector, pS 90 or 0 routes a corner.
            // Any other pS adds nothing.
            if (modeSetting.SharedCornerShapeType ==
               CornerShapeType.Line && modeSetting.SharedIsSwapLineBrokenType)
            {
                if (stubTargetAngle <= d45 ||
                   stubTargetAngle >= d315)
                {
                    if (pS == d90 ||
                       pS == d270)
                    {
                        // ResolveCornerSegments gets both straight directions, while
                        // RouteDifferentialPairCorner gets the two stub end points and a single
                        // second direction. Both get viaDirection minus 180 degrees, the direction
                        // in which the stubs point.
                        ResolveCornerSegments(p,
                           Math.Instance
                              .NormalizeAngle(viaDirection - d180),
                           straightDirectionL, straightDirectionR,
                           rightStub, centerStub, leftStub, wlL, wlR);
                    }
                    else if (pS == 0)
                    {
                        RouteDifferentialPairCorner(p,
                           rightStubEnd, leftStubEnd,
                           Math.Instance
                              .NormalizeAngle(viaDirection - d180),
                           straightDirectionL, rightStub,
                           centerStub, leftStub, wlL, wlR);
                    }
                }
                else if (pS == d90 ||
                   pS == 0)
                {
                    RouteDifferentialPairCorner(p,
                       rightStubEnd, leftStubEnd,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       straightDirectionL, rightStub, centerStub,
                       leftStub, wlL, wlR);
                }
            }
            else if (pS == d90 ||
               pS == d270)
            {
                // For pS 90 or 270, only a cursor strictly inside the forward 45 degree sector
                // gets a corner. Unlike the swapped branch, a cursor exactly at 45 or 315 gets
                // none.
                if (stubTargetAngle < d45 ||
                   stubTargetAngle > d315)
                {
                    RouteDifferentialPairCorner(p,
                       rightStubEnd, leftStubEnd,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       straightDirectionL, rightStub, centerStub,
                       leftStub, wlL, wlR);
                }
            }
            else if (pS == d45)
            {
                // For pS 45, a cursor past 180 degrees is resolved, and a cursor between 45 and
                // 180 gets a corner turned a further 90 degrees. A cursor from 0 to 45 degrees
                // adds nothing.
                if (stubTargetAngle > d180)
                {
                    if (stubTargetAngle > d315)
                    {
                        ResolveCornerSegments(p,
                           Math.Instance.NormalizeAngle(viaDirection - d180),
                           straightDirectionL,
                           straightDirectionR, rightStub, centerStub, leftStub,
                           wlL, wlR);
                    }
                    else
                    {
                        ResolveCornerSegments(p,
                           Math.Instance
                              .NormalizeAngle(viaDirection - d180),
                           straightDirectionL, straightDirectionR,
                           rightStub, centerStub, leftStub, wlL, wlR);
                        // After the corner is resolved, arc mode needs a second corner that starts
                        // from the new stub ends, turned 45 degrees off the right stub.
                        if (modeSetting.SharedCornerShapeType ==
                           CornerShapeType.Arc)
                        {
                            // The stub objects are read again here, so any end point that the
                            // resolve step wrote into them becomes the start of the second corner.
                            PointL pointR =
                               rightStub.GetEndPoint();
                            PointL pointL =
                               leftStub.GetEndPoint();
                            RouteDifferentialPairCorner(p,
                               pointR, pointL,
                               straightDirectionR,
                               Math.Instance
                                     .NormalizeAngle(straightDirectionR - d45),
                               rightStub, centerStub, leftStub, wlL, wlR);
                        }
                    }
                }
                else if (stubTargetAngle > d45)
                {
                    // The second direction here is straightDirectionL minus 90 degrees, a quarter
                    // turn away from the plain left stub direction used elsewhere.
                    RouteDifferentialPairCorner(p,
                       rightStubEnd, leftStubEnd,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       Math.Instance
                          .NormalizeAngle(straightDirectionL - d90),
                       rightStub, centerStub, leftStub, wlL, wlR);
                }
            }
            else if (pS == d135)
            {
                // For pS 135, a cursor below 45 degrees is resolved and one between 180 and 315
                // gets the quarter-turned corner. Every other angle, including exactly 180 and 315
                // and above, routes a plain corner.
                if (stubTargetAngle < d45)
                {
                    ResolveCornerSegments(p,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       straightDirectionL, straightDirectionR,
                       rightStub, centerStub, leftStub, wlL, wlR);
                }
                else if (stubTargetAngle > d180 &&
                   stubTargetAngle < d315)
                {
                    RouteDifferentialPairCorner(p,
                       rightStubEnd, leftStubEnd,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       Math.Instance
                          .NormalizeAngle(straightDirectionL - d90),
                       rightStub,
                       centerStub, leftStub, wlL, wlR);
                }
                else
                {
                    RouteDifferentialPairCorner(p,
                       rightStubEnd, leftStubEnd,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       straightDirectionL, rightStub, centerStub,
                       leftStub, wlL, wlR);
                }
            }
            else if (pS == d225)
            {
                // For pS 225, a cursor above 315 degrees is resolved and one between 45 and 180
                // gets the quarter-turned corner. The rest, from 0 to 45 and from 180 to 315
                // inclusive, routes a plain corner.
                if (stubTargetAngle > d315)
                {
                    ResolveCornerSegments(p,
                       Math.Instance.NormalizeAngle(viaDirection - d180),
                       straightDirectionL,
                       straightDirectionR, rightStub, centerStub, leftStub, wlL,
                       wlR);
                }
                else if (stubTargetAngle < d180 &&
                   stubTargetAngle > d45)
                {
                    RouteDifferentialPairCorner(p,
                       rightStubEnd, leftStubEnd,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       Math.Instance
                          .NormalizeAngle(straightDirectionL - d90),
                       rightStub,
                       centerStub, leftStub, wlL, wlR);
                }
                else
                {
                    RouteDifferentialPairCorner(p,
                       rightStubEnd, leftStubEnd,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       straightDirectionL, rightStub,
                       centerStub, leftStub, wlL, wlR);
                }
            }
            else if (pS == d315)
            {
                // For pS 315, a cursor below 45 degrees is resolved, one below 180 is resolved
                // with an extra arc corner, and one below 315 gets the quarter-turned corner.
                // Nothing is added from 315 up.
                if (stubTargetAngle < d45)
                {
                    ResolveCornerSegments(p,
                       Math.Instance.NormalizeAngle(viaDirection - d180),
                       straightDirectionL,
                       straightDirectionR, rightStub, centerStub, leftStub, wlL,
                       wlR);
                }
                else if (stubTargetAngle < d180)
                {
                    ResolveCornerSegments(p,
                       Math.Instance.NormalizeAngle(viaDirection - d180),
                       straightDirectionL,
                       straightDirectionR, rightStub, centerStub, leftStub, wlL,
                       wlR);
                    if (modeSetting.SharedCornerShapeType ==
                       CornerShapeType.Arc)
                    {
                        PointL pointR =
                           rightStub.GetEndPoint();
                        PointL pointL =
                           leftStub.GetEndPoint();
                        // This mirrors the pS 45 case, with the second corner turned plus 45
                        // instead of minus 45 degrees off the right stub.
                        RouteDifferentialPairCorner(p,
                           pointR, pointL,
                           straightDirectionR,
                           Math.Instance
                                 .NormalizeAngle(straightDirectionR + d45),
                           rightStub, centerStub, leftStub, wlL, wlR);
                    }
                }
                else if (stubTargetAngle < d315)
                {
                    RouteDifferentialPairCorner(p,
                       rightStubEnd, leftStubEnd,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       Math.Instance
                          .NormalizeAngle(straightDirectionL - d90),
                       rightStub,
                       centerStub, leftStub, wlL, wlR);
                }
            }
            else if (pS == 0)
            {
                // For pS 0, a cursor from 45 to 315 degrees inclusive is resolved, and the narrow
                // forward sector around 0 routes a plain corner instead.
                if (stubTargetAngle >= d45 &&
                   stubTargetAngle <= d315)
                {
                    ResolveCornerSegments(p,
                       Math.Instance.NormalizeAngle(viaDirection - d180),
                       straightDirectionL,
                       straightDirectionR, rightStub, centerStub, leftStub, wlL,
                       wlR);
                }
                else
                {
                    RouteDifferentialPairCorner(p,
                       rightStubEnd, leftStubEnd,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       straightDirectionL, rightStub, centerStub,
                       leftStub, wlL, wlR);
                }
            }
        }
        else if (modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal ||
           modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
        {
            // pS is computed again for these modes, but only the diagonal patterns test it;
            // Horizontal and Vertical depend only on the swap flag.
            long pS = Math.Instance
               .NormalizeAngle(viaDirection - info.NowPreDirection);
            // With the swap flag, only the Vertical and diagonal patterns get a bend; without it,
            // only the Horizontal and diagonal ones do. Any other combination leaves each list
            // holding just its stub.
            if (modeSetting.SharedIsSwapLineBrokenType)
            {
                if (viaPattern == DifferentialPairViaPatternType.Vertical)
                {
                    // distance moves the bend by half the spacing, and its sign depends on the
                    // side and the reference line; a Center reference leaves it at 0. For example,
                    // Left with a clockwise cursor and a spacing of 400000 gives plus 200000.
                    long distance = 0;
                    if (info.ReferenceLine == DifferentialPairReferenceLineType.Left)
                    {
                        distance = isClockwise ? miterLength : -miterLength;
                    }
                    else if (info.ReferenceLine == DifferentialPairReferenceLineType.Right)
                    {
                        distance = isClockwise ? -miterLength : miterLength;
                    }
                    // In the right-angle modes, the right list is passed first (wlR, wlL), so the
                    // helpers treat the right net as the leading one.
                    RouteDifferentialPairBend(p,
                       rightStubEnd, leftStubEnd,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       straightDirectionR, rightStub, centerStub, leftStub,
                       distance, wlR, wlL);
                }
                else if (viaPattern ==
                   DifferentialPairViaPatternType.DiagonalUp)
                {
                    // Only pS 225 with the cursor past 180 degrees is handled. The bend uses an
                    // offset of 0 and is followed by a corner on the same stubs, both with the
                    // right list leading.
                    if (pS == d225 &&
                       stubTargetAngle > d180)
                    {
                        RouteDifferentialPairBend(p,
                           rightStubEnd, leftStubEnd,
                           Math.Instance
                              .NormalizeAngle(viaDirection - d180),
                           straightDirectionR, rightStub,
                           centerStub, leftStub, 0, wlR, wlL);
                        RouteDifferentialPairCorner(p,
                           rightStubEnd, leftStubEnd,
                           Math.Instance
                              .NormalizeAngle(viaDirection - d180),
                           straightDirectionR, rightStub,
                           centerStub, leftStub, wlR, wlL);
                    }
                }
                else if (viaPattern ==
                   DifferentialPairViaPatternType.DiagonalDown)
                {
                    // Only pS 135 with the cursor below 180 degrees is handled, mirroring the
                    // DiagonalUp case on the other side.
                    if (pS == d135 && stubTargetAngle < d180)
                    {
                        RouteDifferentialPairBend(p,
                           rightStubEnd, leftStubEnd,
                           Math.Instance
                              .NormalizeAngle(viaDirection - d180),
                           straightDirectionR, rightStub, centerStub,
                           leftStub, 0, wlR, wlL);
                        RouteDifferentialPairCorner(p,
                           rightStubEnd, leftStubEnd,
                           Math.Instance
                              .NormalizeAngle(viaDirection - d180),
                           straightDirectionR, rightStub, centerStub,
                           leftStub, wlR, wlL);
                    }
                }
            }
            else
            {
                if (viaPattern == DifferentialPairViaPatternType.Horizontal)
                {
                    // The signs here are the reverse of the swapped Vertical case: Left with a
                    // clockwise cursor gives minus miterLength, for example minus 200000.
                    long distance = 0;
                    if (info.ReferenceLine == DifferentialPairReferenceLineType.Left)
                    {
                        distance = isClockwise ? -miterLength : miterLength;
                    }
                    else if (info.ReferenceLine == DifferentialPairReferenceLineType.Right)
                    {
                        distance = isClockwise ? miterLength : -miterLength;
                    }
                    RouteDifferentialPairBend(p,
                       rightStubEnd, leftStubEnd,
                       Math.Instance
                          .NormalizeAngle(viaDirection - d180),
                       straightDirectionR, rightStub, centerStub, leftStub,
                       distance, wlR, wlL);
                }
                else if (viaPattern ==
                   DifferentialPairViaPatternType.DiagonalUp)
                {
                    // Without the swap flag, DiagonalUp needs pS 45 rather than 225, again with
                    // the cursor past 180 degrees.
                    if (pS == d45 && stubTargetAngle > d180)
                    {
                        RouteDifferentialPairBend(p,
                           rightStubEnd, leftStubEnd,
                           Math.Instance
                              .NormalizeAngle(viaDirection - d180),
                           straightDirectionR, rightStub, centerStub,
                           leftStub, 0, wlR, wlL);
                        RouteDifferentialPairCorner(p,
                           rightStubEnd, leftStubEnd,
                           Math.Instance
                              .NormalizeAngle(viaDirection - d180),
                           straightDirectionR, rightStub, centerStub,
                           leftStub, wlR, wlL);
                    }
                }
                else if (viaPattern ==
                   DifferentialPairViaPatternType.DiagonalDown)
                {
                    // DiagonalDown needs pS 315 and a cursor below 180 degrees, the counterpart of
                    // the pS 135 case in the swapped mode.
                    if (pS == d315 && stubTargetAngle < d180)
                    {
                        RouteDifferentialPairBend(p,
                           rightStubEnd, leftStubEnd,
                           Math.Instance
                              .NormalizeAngle(viaDirection - d180),
                           straightDirectionR, rightStub, centerStub,
                           leftStub, 0, wlR, wlL);
                        RouteDifferentialPairCorner(p,
                           rightStubEnd, leftStubEnd,
                           Math.Instance
                              .NormalizeAngle(viaDirection - d180),
                           straightDirectionR, rightStub, centerStub,
                           leftStub, wlR, wlL);
                    }
                }
            }
        }
        else
        {
            // In free-angle mode, the cursor angle is clamped into the sector each pattern can
            // reach and folded to an angle between 0 and 90 degrees. That angle then sets how far
            // the stubs are lengthened.
            bool isLeft = stubTargetAngle < d180;
            // isLeft starts as the side of the stub target. The Vertical pattern replaces it with
            // the side on which the vias lie.
            if (viaPattern == DifferentialPairViaPatternType.Horizontal)
            {
                // For Horizontal, a cursor behind the pair is clamped to the perpendicular: 120
                // degrees becomes 90 and 240 becomes 270.
                if (stubTargetAngle > d90 &&
                   stubTargetAngle < d180)
                {
                    stubTargetAngle = d90;
                }
                else if (stubTargetAngle > d180 &&
                   stubTargetAngle < d270)
                {
                    stubTargetAngle = d270;
                }
                stubTargetAngle = Math.Instance
                   .NormalizeAngle(stubTargetAngle, d180);
                // Angles above 90 degrees are mirrored about 90, so a value in [0, d180) ends in
                // [0, d90]. For example, 120 becomes 60, and 30 stays 30.
                stubTargetAngle = stubTargetAngle > d90 ?
                   d180 - stubTargetAngle : stubTargetAngle;
            }
            else if (viaPattern == DifferentialPairViaPatternType.Vertical)
            {
                // For Vertical, the side comes from where the vias lie relative to the heading,
                // not from the cursor.
                isLeft = Math.Instance
                   .NormalizeAngle(viaDirection - info.NowPreDirection) <
                   d180;
                // A cursor on the other side from the vias is reset to 0. After the final
                // complement this becomes 90, and the shift becomes exactly miterLength.
                if (isLeft && stubTargetAngle > d180)
                {
                    stubTargetAngle = 0;
                }
                else if (!isLeft && stubTargetAngle < d180)
                {
                    stubTargetAngle = 0;
                }
                stubTargetAngle = Math.Instance
                   .NormalizeAngle(stubTargetAngle, d180);
                stubTargetAngle = stubTargetAngle > d90 ?
                   d180 - stubTargetAngle : stubTargetAngle;
                // The complement measures the angle from the via line instead of the heading. For
                // example, a cursor at 30 degrees gives 60, and the shift is then miterLength
                // times about 0.577.
                stubTargetAngle = d90 - stubTargetAngle;
            }
            else if (viaPattern ==
               DifferentialPairViaPatternType.DiagonalUp)
            {
                // The diagonal patterns clamp a left-side cursor to at most 90 degrees and a
                // right-side cursor to at least 270 degrees. For example, 120 becomes 90 and 200
                // becomes 270.
                if (isLeft && stubTargetAngle > d90)
                {
                    stubTargetAngle = d90;
                }
                else if (!isLeft && stubTargetAngle < d270)
                {
                    stubTargetAngle = d270;
                }
                stubTargetAngle = Math.Instance
                   .NormalizeAngle(stubTargetAngle, d180);
                if (Math.Instance
                       .NormalizeAngle(viaDirection - info.NowPreDirection) ==
                   d45)
                {
                    stubTargetAngle = stubTargetAngle > d90 ?
                       stubTargetAngle - d180 : stubTargetAngle;
                    // For a via direction 45 degrees off the heading, the result is 45 minus the
                    // folded angle. For example, a cursor at 30 degrees gives 15, and the shift is
                    // miterLength times about 0.13.
                    stubTargetAngle = d45 - stubTargetAngle;
                }
                else if (Math.Instance
                      .NormalizeAngle(viaDirection -
                         info.NowPreDirection) == d225)
                {
                    // For a via direction 225 degrees off the heading, values above 135 are capped
                    // at 135, so the result never falls below minus 90.
                    stubTargetAngle = stubTargetAngle > d135 ?
                       d135 : stubTargetAngle;
                    stubTargetAngle = d45 - stubTargetAngle;
                }
            }
            else if (viaPattern ==
               DifferentialPairViaPatternType.DiagonalDown)
            {
                if (isLeft && stubTargetAngle > d90)
                {
                    stubTargetAngle = d90;
                }
                else if (!isLeft && stubTargetAngle < d270)
                {
                    stubTargetAngle = d270;
                }
                stubTargetAngle = Math.Instance
                   .NormalizeAngle(stubTargetAngle, d180);
                if (Math.Instance
                       .NormalizeAngle((info.NowPreDirection -
                          viaDirection)) == d45)
                {
                    // DiagonalDown measures heading minus via direction, so 45 here matches a pS
                    // of 315 above. Angles below 90 are negated before 45 is subtracted; for
                    // example, 30 becomes minus 30 and then minus 75.
                    stubTargetAngle = stubTargetAngle >= d90 ?
                        d180 - stubTargetAngle : -stubTargetAngle;
                    stubTargetAngle = stubTargetAngle - d45;
                }
                else if (Math.Instance
                      .NormalizeAngle((info.NowPreDirection -
                         viaDirection)) == d225)
                {
                    // Values below 45 are raised to 45, so the result is at most 90. For example,
                    // 60 gives 75.
                    stubTargetAngle = stubTargetAngle < d45 ? d45 : stubTargetAngle;
                    stubTargetAngle = d135 - stubTargetAngle;
                }
            }
            if (stubTargetAngle != 0)
            {
                // The stub shift is miterLength multiplied by (1 - cos a) / sin a, which equals
                // tan(a/2). For example, with a at 90 degrees and a miterLength of 200000, the
                // shift is 200000. When the angle folds to 0 the division is skipped.
                double distance = miterLength *
                   (1 - Math.ToCos(stubTargetAngle)) / Math.ToSin(stubTargetAngle);
                // leftStub and rightStub are the same objects held in wlL and wlR, so the end
                // points written below change what is copied into arL and arR. Only end points
                // move, and they move along the stub axis, so each stub grows or shrinks but keeps
                // its direction.
                if ((isLeft &&
                    viaPattern == DifferentialPairViaPatternType.Horizontal) ||
                   (!isLeft &&
                    viaPattern == DifferentialPairViaPatternType.Vertical))
                {
                    // The trace on the outside of the turn moves twice as far as the centre line,
                    // and the inside trace does not move. The reference line decides which of the
                    // stored segments stands for which role.
                    if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Left)
                    {
                        // With a Left reference the left stub stays in place. The centre stub end
                        // moves by the shift and the right stub end by twice the shift, both
                        // toward viaDirection; a shift of 200000 moves them 200000 and 400000.
                        PointL pointL = Math.Instance
                           .GetPointOfRightAngledTriangle(centerStub.GetEndPoint(), (long)
                              distance, viaDirection, false);
                        centerStub.SharedEndPointX = pointL.X;
                        centerStub.SharedEndPointY = pointL.Y;
                        PointL pointR = Math.Instance
                           .GetPointOfRightAngledTriangle(rightStub.GetEndPoint(), 2 *
                              (long)distance, viaDirection, false);
                        rightStub.SharedEndPointX = pointR.X;
                        rightStub.SharedEndPointY = pointR.Y;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Center)
                    {
                        // With a Center reference the centre stub stays in place, and the two net
                        // stubs move by the same shift in opposite directions along the via line.
                        PointL pointL = Math.Instance
                           .GetPointOfRightAngledTriangle(leftStub.GetEndPoint(), (long)
                              distance, viaDirection - d180, false);
                        leftStub.SharedEndPointX = pointL.X;
                        leftStub.SharedEndPointY = pointL.Y;
                        PointL pointR = Math.Instance
                           .GetPointOfRightAngledTriangle(rightStub.GetEndPoint(), (long)
                              distance, viaDirection, false);
                        rightStub.SharedEndPointX = pointR.X;
                        rightStub.SharedEndPointY = pointR.Y;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Right)
                    {
                        // With a Right reference the right stub stays in place. The left stub end
                        // moves back by twice the shift and the centre stub end by the shift;
                        // minus and plus 180 degrees give the same direction.
                        PointL pointL = Math.Instance
                           .GetPointOfRightAngledTriangle(leftStub.GetEndPoint(), 2 *
                              (long)distance, viaDirection - d180, false);
                        leftStub.SharedEndPointX = pointL.X;
                        leftStub.SharedEndPointY = pointL.Y;
                        PointL pointR = Math.Instance
                           .GetPointOfRightAngledTriangle(centerStub.GetEndPoint(), (long)
                              distance, viaDirection + d180, false);
                        centerStub.SharedEndPointX = pointR.X;
                        centerStub.SharedEndPointY = pointR.Y;
                    }
                }
                else
                {
                    // These three cases repeat the first group with every direction turned by 180
                    // degrees, for the opposite side and pattern combination.
                    if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Left)
                    {
                        PointL pointL = Math.Instance
                           .GetPointOfRightAngledTriangle(centerStub.GetEndPoint(), (long)
                              distance, viaDirection + d180, false);
                        centerStub.SharedEndPointX = pointL.X;
                        centerStub.SharedEndPointY = pointL.Y;
                        PointL pointR = Math.Instance
                           .GetPointOfRightAngledTriangle(rightStub.GetEndPoint(), 2 *
                              (long)distance, viaDirection + d180, false);
                        rightStub.SharedEndPointX = pointR.X;
                        rightStub.SharedEndPointY = pointR.Y;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Center)
                    {
                        PointL pointL = Math.Instance
                           .GetPointOfRightAngledTriangle(leftStub.GetEndPoint(), (long)
                              distance, viaDirection, false);
                        leftStub.SharedEndPointX = pointL.X;
                        leftStub.SharedEndPointY = pointL.Y;
                        PointL pointR = Math.Instance
                           .GetPointOfRightAngledTriangle(rightStub.GetEndPoint(), (long)
                              distance, viaDirection + d180, false);
                        rightStub.SharedEndPointX = pointR.X;
                        rightStub.SharedEndPointY = pointR.Y;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Right)
                    {
                        PointL pointL = Math.Instance
                           .GetPointOfRightAngledTriangle(leftStub.GetEndPoint(), 2 *
                              (long)distance, viaDirection, false);
                        leftStub.SharedEndPointX = pointL.X;
                        leftStub.SharedEndPointY = pointL.Y;
                        PointL pointR = Math.Instance
                           .GetPointOfRightAngledTriangle(centerStub.GetEndPoint(), (long)
                              distance, viaDirection, false);
                        centerStub.SharedEndPointX = pointR.X;
                        centerStub.SharedEndPointY = pointR.Y;
                    }
                }
            }
        }
        // The scratch segments are added with their ends swapped, and arcs with their winding
        // flipped, so they run the same way as the jog pieces. The whole list is then reversed so
        // that index 0 lies at the cursor end and the last element ends at the via.
        foreach (AbstractData scratch in
           wlL)
        {
            // Each stub or helper line is copied into a new Route running from its end to its
            // start, with the net's own name and width. The scratch object itself is never put
            // into the output.
            if (scratch is Route)
            {
                arL.Add(
                    new Route(info.NetNameL, scratch.SharedEndPointX,
                       scratch.SharedEndPointY,
                       scratch.SharedStartPointX, scratch.SharedStartPointY,
                       info.LineThicknessL, LineCapType.Circle,
                       p.Environment.CurrentLayer));
            }
            else if (scratch is ArcRoute)
            {
                // An arc keeps its centre and radius, takes its old end as its new start, and
                // flips its winding, so it traces the same curve in the other direction.
                arL.Add(
                    new ArcRoute(info.NetNameL, scratch.SharedPointX,
                       scratch.SharedPointY, scratch.SharedRadius,
                       scratch.SharedEndPointX, scratch.SharedEndPointY,
                       scratch.SharedStartPointX, scratch.SharedStartPointY,
                       info.LineThicknessL, !scratch.SharedIsClockwise,
                       p.Environment.CurrentLayer));
            }
        }
        // For example, arL holding [viaPiece, outerPiece, stub] becomes [stub, outerPiece,
        // viaPiece], which runs from the stub end through the jog start and the bend to the via
        // without a break.
        arL.Reverse();
        foreach (AbstractData scratch in
           wlR)
        {
            if (scratch is Route)
            {
                arR.Add(
                    new Route(info.NetNameR, scratch.SharedEndPointX,
                       scratch.SharedEndPointY,
                       scratch.SharedStartPointX, scratch.SharedStartPointY,
                       info.LineThicknessR, LineCapType.Circle,
                       p.Environment.CurrentLayer));
            }
            else if (scratch is ArcRoute)
            {
                arR.Add(
                    new ArcRoute(info.NetNameR, scratch.SharedPointX,
                       scratch.SharedPointY, scratch.SharedRadius,
                       scratch.SharedEndPointX, scratch.SharedEndPointY,
                       scratch.SharedStartPointX, scratch.SharedStartPointY,
                       info.LineThicknessR, !scratch.SharedIsClockwise,
                       p.Environment.CurrentLayer));
            }
        }
        arR.Reverse();
        // After the reversal, the start of the first segment is the cursor-side end of the pair,
        // so the target and the cursor-relative offsets are measured from that point.
        if (info.ReferenceLine ==
           DifferentialPairReferenceLineType.Left)
        {
            // With a Left reference the target becomes the start of the first left segment, the
            // left net's cursor-side end.
            info.AxisRoutes.TargetPoint = arL.First().GetStartPoint();
        }
        else if (info.ReferenceLine ==
           DifferentialPairReferenceLineType.Center)
        {
            // The centre target is the integer midpoint of the two nets' first start points.
            info.AxisRoutes.TargetPoint = new PointL(
                (arL.First().GetStartPoint().X + arR.First().GetStartPoint().X) / 2,
                (arL.First().GetStartPoint().Y + arR.First().GetStartPoint().Y) / 2);
        }
        else if (info.ReferenceLine ==
           DifferentialPairReferenceLineType.Right)
        {
            info.AxisRoutes.TargetPoint = arR.First().GetStartPoint();
        }
        stubTargetAngle = 
            Math.Instance.NormalizeAngle(Math.Instance
              .GetAngleOfRightAngledTriangle(refPoint,
                 info.AxisRoutes.TargetPoint) -
              info.NowPreDirection);
        // Both the angle and diagonalLength are measured again because the target has just moved
        // to the cursor-side end.
        long diagonalLength =
            Math.Instance.Diagonal(refPoint, info.AxisRoutes.TargetPoint);
        // adjacent and opposite split the reference-to-target distance along the heading and
        // across it. A negative adjacent means the target lies behind the reference point, and the
        // sign of opposite matches the side given by isClockwise.
        double adjacent = diagonalLength * Math.ToCos(stubTargetAngle);
        // For example, a target 300000 away at 30 degrees gives adjacent about 259808 and opposite
        // 150000.
        double opposite = diagonalLength * Math.ToSin(stubTargetAngle);
        // moveA is a shift along the heading, and moveO is a shift across it toward plus 90
        // degrees when isClockwise and minus 90 otherwise. Zero means no move on that axis.
        long moveA = 0;
        long moveO = 0;
        // hasCut is set only in the recut Horizontal line branch below. Together with isRecut it
        // triggers the corner cut after the mode branches.
        bool hasCut = false;
        bool isRecut = false;
        if (modeSetting.SharedLineBrokenType == LineBrokenType.SkewStreet ||
           modeSetting.SharedLineBrokenType == LineBrokenType.StreetSkew)
        {
            // More than two segments per net, or more than three in the right-angle modes further
            // down, means a corner was added. This is what isRecut records, and it decides which
            // stub direction is stored as the next heading.
            isRecut = arL.Count > 2 && arR.Count > 2;
            // For example, a net with just a diagonal jog and a stub has two segments, so isRecut
            // is false and the next heading is straightDirectionL.
            info.ViaDirection = isRecut ? straightDirectionR : straightDirectionL;
            long distanceL = 0;
            long distanceR = 0;
            if (viaPattern == DifferentialPairViaPatternType.Horizontal)
            {
                if (modeSetting.SharedCornerShapeType ==
                   CornerShapeType.Line)
                {
                    if (modeSetting.SharedIsSwapLineBrokenType)
                    {
                        // In the swapped line mode the required run-out depends on the reference
                        // line and is then lengthened by miter. For example, Left with a clockwise
                        // cursor, a miterLength of 200000 and a miter of 200000 gives 400000.
                        if (info.ReferenceLine == DifferentialPairReferenceLineType.Left)
                        {
                            distanceL = isClockwise ? miterLength : 0;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            // Center takes a quarter of the spacing, miterLength / 2, for example
                            // 100000 for a spacing of 400000.
                            distanceL = miterLength / 2;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            distanceL = !isClockwise ? miterLength : 0;
                        }
                        distanceL += miter;
                        if (isClockwise)
                        {
                            // Whenever opposite is below half the spacing, negative values
                            // included, the group is pulled across by the full sideways distance.
                            // For example, opposite 150000 with a miterLength of 200000 gives a
                            // moveO of minus 150000.
                            moveO = opposite < miterLength ? -(long)opposite : 0;
                        }
                        else
                        {
                            // On the counter-clockwise side opposite is negative, so -opposite is
                            // the distance. For example, opposite minus 150000 gives a moveO of
                            // minus 150000, applied toward minus 90 degrees.
                            moveO = -opposite < miterLength ? (long)opposite : 0;
                        }
                    }
                    else if(isRecut)
                    {
                        // After a corner, distanceR is 0 or the full spacing for a Left or Right
                        // reference depending on the side, and half the spacing for Center.
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            distanceR = isClockwise ? 0 : info.AxisRoutes.Distance;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            distanceR = miterLength;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            distanceR = isClockwise ? info.AxisRoutes.Distance : 0;
                        }
                        if (isClockwise)
                        {
                            // A cursor no farther across than distanceR cuts the corner, and one
                            // between distanceR and distanceR plus miter is pushed out by the
                            // shortfall. For example, distanceR 0, miter 200000 and opposite 50000
                            // give a moveO of 150000.
                            if (opposite <= distanceR)
                            {
                                hasCut = true;
                            }
                            else if (opposite < distanceR + miter)
                            {
                                moveO = distanceR + miter - (long)opposite;
                            }
                        }
                        else
                        {
                            // The mirror case uses -opposite. For example, opposite minus 50000
                            // with distanceR 0 and miter 200000 gives a moveO of 150000.
                            if (-opposite <= distanceR)
                            {
                                hasCut = true;
                            }
                            else if (-opposite < distanceR + miter)
                            {
                                moveO = distanceR + miter + (long)opposite;
                            }
                        }
                    }
                    else
                    {
                        // Without the swap flag and without a corner, the sideways rule matches
                        // the swapped case, and the forward run-out is half the spacing.
                        if (isClockwise)
                        {
                            moveO = opposite < miterLength ? -(long)opposite : 0;
                        }
                        else
                        {
                            moveO = -opposite < miterLength ? (long)opposite : 0;
                        }
                        distanceL = miterLength;
                    }
                }
                else if (modeSetting.SharedCornerShapeType ==
                   CornerShapeType.Arc)
                {
                    // In arc mode the run-out is 0 or the full spacing for a Left or Right
                    // reference depending on the side, and half the spacing for Center.
                    if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Left)
                    {
                        distanceL = isClockwise ? 0 : info.AxisRoutes.Distance;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Center)
                    {
                        distanceL = miterLength;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Right)
                    {
                        distanceL = isClockwise ? info.AxisRoutes.Distance : 0;
                    }
                    // When the cursor is closer than half the spacing, the inner net's first arc
                    // is dropped and the target and offsets are measured again from the new first
                    // segment. This removal needs that list to hold at least two segments.
                    if (isClockwise && opposite < miterLength||
                       !isClockwise && opposite > -miterLength)
                    {
                        if (isClockwise)
                        {
                            // A clockwise cursor drops the left net's leading arc, and a
                            // counter-clockwise cursor drops the right net's.
                            arL.Remove(arL.First());
                        }
                        else
                        {
                            arR.Remove(arR.First());
                        }
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            info.AxisRoutes.TargetPoint = arL.First().GetStartPoint();
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            info.AxisRoutes.TargetPoint = new PointL(
                                (arL.First().GetStartPoint().X + arR.First().GetStartPoint().X) / 2,
                                (arL.First().GetStartPoint().Y + arR.First().GetStartPoint().Y) / 2);
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            info.AxisRoutes.TargetPoint = arR.First().GetStartPoint();
                        }
                        // The angle and both projections are recomputed so that the sideways rule
                        // below uses the new first segment.
                        stubTargetAngle = 
                            Math.Instance.NormalizeAngle(Math.Instance
                          .GetAngleOfRightAngledTriangle(refPoint,
                             info.AxisRoutes.TargetPoint) -
                          info.NowPreDirection);
                        long diagonal = 
                            Math.Instance.Diagonal(refPoint, info.AxisRoutes.TargetPoint);
                        adjacent = diagonal * Math.ToCos(stubTargetAngle);
                        opposite = diagonal * Math.ToSin(stubTargetAngle);
                        if (isClockwise)
                        {
                            // Here the sideways limit is the full spacing rather than half of it.
                            moveO = opposite < info.AxisRoutes.Distance ? -(long)
                              opposite : 0;
                        }
                        else
                        {
                            moveO = -opposite < info.AxisRoutes.Distance ? (long)
                              opposite : 0;
                        }
                    }
                }
                // moveA pushes the whole group forward only when the target falls short of the
                // required run-out. moveO pulls it sideways onto the cursor line.
                if (adjacent < distanceL)
                {
                    // For example, distanceL 400000 and adjacent 250000 give a moveA of 150000. A
                    // target already past the run-out leaves moveA at 0.
                    moveA = distanceL - (long)adjacent;
                }
            }
            else if (viaPattern == DifferentialPairViaPatternType.Vertical)
            {
                if (modeSetting.SharedCornerShapeType ==
                   CornerShapeType.Line)
                {
                    if (modeSetting.SharedIsSwapLineBrokenType)
                    {
                        if (isRecut)
                        {
                            // After a corner in the swapped line mode only the forward shift is
                            // set, keeping the group at least one spacing ahead. distanceR stays 0
                            // on this path.
                            if (adjacent < info.AxisRoutes.Distance)
                            {
                                moveA = info.AxisRoutes.Distance - (long)adjacent;
                            }
                        }
                        else
                        {
                            if (adjacent < miterLength)
                            {
                                // Without a corner, a target less than half a spacing ahead is
                                // brought level with refPoint. For example, adjacent 100000 gives
                                // a moveA of minus 100000.
                                moveA = -(long)adjacent;
                            }
                            if (info.ReferenceLine ==
                               DifferentialPairReferenceLineType.Left)
                            {
                                // distanceR is the sideways clearance needed: miter, plus the full
                                // spacing on one side for Left or Right, or plus half the spacing
                                // for Center. For example, Left with a counter-clockwise cursor,
                                // miter 200000 and spacing 400000 gives 600000.
                                distanceR = isClockwise ? miter :
                                   miter + info.AxisRoutes.Distance;
                            }
                            else if (info.ReferenceLine ==
                               DifferentialPairReferenceLineType.Center)
                            {
                                distanceR = miter + miterLength;
                            }
                            else if (info.ReferenceLine ==
                               DifferentialPairReferenceLineType.Right)
                            {
                                distanceR = isClockwise ?
                                   miter + info.AxisRoutes.Distance : miter;
                            }
                        }
                    }
                    else
                    {
                        // distanceL is still 0 here, so this only moves a target that is behind
                        // refPoint, bringing it level.
                        if (adjacent < distanceL)
                        {
                            moveA = distanceL - (long)adjacent;
                        }
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            distanceR = isClockwise ? miter :
                               miter + info.AxisRoutes.Distance;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            distanceR = miter + miterLength;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            distanceR = isClockwise ?
                               miter + info.AxisRoutes.Distance : miter;
                        }
                    }
                }
                else if (modeSetting.SharedCornerShapeType ==
                   CornerShapeType.Arc)
                {
                    if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Left)
                    {
                        distanceL = isClockwise ? 0 : info.AxisRoutes.Distance;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Center)
                    {
                        distanceL = miterLength;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Right)
                    {
                        distanceL = isClockwise ? info.AxisRoutes.Distance : 0;
                    }
                    if (adjacent < distanceL)
                    {
                        moveA = distanceL - (long)adjacent;
                    }
                    if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Left)
                    {
                        distanceR = isClockwise ? miter :
                           miter + info.AxisRoutes.Distance;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Center)
                    {
                        distanceR = miter + miterLength;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Right)
                    {
                        distanceR = isClockwise ?
                           miter + info.AxisRoutes.Distance : miter;
                    }
                }
                // The group is pushed sideways until the target is distanceR across. For example,
                // distanceR 600000 and opposite 250000 give a moveO of 350000. When distanceR is
                // 0, only a target across the heading line is moved back onto it.
                if (isClockwise)
                {
                    moveO = opposite < distanceR ? distanceR - (long)opposite : 0;
                }
                else
                {
                    moveO = -opposite < distanceR ?
                       distanceR + (long)opposite : 0;
                }
            }
            else if (viaPattern == DifferentialPairViaPatternType.DiagonalUp)
            {
                if (isClockwise)
                {
                    // A clockwise target on the other side of the heading is moved by opposite
                    // itself, and forward far enough to clear one spacing plus the miter.
                    if (opposite < 0)
                    {
                        moveO = (long)opposite;
                        if (adjacent < info.AxisRoutes.Distance + miter)
                        {
                            moveA = info.AxisRoutes.Distance + miter - (long)adjacent;
                        }
                    }
                    else
                    {
                        // Inside the square whose side is the spacing plus the miter, only a
                        // forward shift is applied. For example, spacing 400000, miter 200000 and
                        // adjacent 350000 give a moveA of 250000.
                        if (opposite < info.AxisRoutes.Distance + miter && adjacent < info.AxisRoutes.Distance + miter)
                        {
                            moveA = info.AxisRoutes.Distance + miter - (long)adjacent;
                        }
                        else
                        {
                            // When adjacent and opposite differ by less than one spacing, the
                            // target is moved until they are equal. For example, adjacent 700000
                            // and opposite 650000 give 50000, which becomes moveO.
                            long remainingLength = (long)(adjacent - opposite);
                            if (System.Math.Abs(remainingLength) < info.AxisRoutes.Distance)
                            {
                                if (remainingLength > 0 && remainingLength < info.AxisRoutes.Distance)
                                {
                                    moveO = remainingLength;
                                }
                                else if (remainingLength <= 0 && remainingLength > -info.AxisRoutes.Distance)
                                {
                                    moveA = -remainingLength;
                                }
                            }
                            else
                            {
                                // A target farther from that line and less than half a spacing
                                // across is pulled back onto the heading line, and the forward
                                // run-out then depends on whether a corner was added.
                                if (opposite < miterLength)
                                {
                                    moveO = -(long)opposite;
                                }
                                if (isRecut)
                                {
                                    if (adjacent < miterLength)
                                    {
                                        moveA = miterLength - (long)adjacent;
                                    }
                                }
                                else
                                {
                                    if (info.ReferenceLine ==
                                       DifferentialPairReferenceLineType.Left)
                                    {
                                        // Here isClockwise is true, so Left gives 0 and Right
                                        // gives the full spacing.
                                        distanceL = isClockwise ? 0 :
                                           info.AxisRoutes.Distance;
                                    }
                                    else if (info.ReferenceLine ==
                                       DifferentialPairReferenceLineType.Center)
                                    {
                                        distanceL = miterLength;
                                    }
                                    else if (info.ReferenceLine ==
                                       DifferentialPairReferenceLineType.Right)
                                    {
                                        distanceL = isClockwise ? info.AxisRoutes.Distance : 0;
                                    }
                                    if (adjacent < distanceL)
                                    {
                                        moveA = distanceL - (long)adjacent;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // On the counter-clockwise side, viaDirection equals heading plus 45 degrees
                    // unless the cursor fell in the 180 to 300 degree window.
                    if (viaDirection == Math.Instance
                           .NormalizeAngle(info.NowPreDirection +
                              d45))
                    {
                        if (adjacent < miter + info.AxisRoutes.Distance)
                        {
                            moveA = miter + info.AxisRoutes.Distance - (long)adjacent;
                        }
                        else
                        {
                            // On this side opposite is negative, so adjacent + opposite is zero
                            // when the target lies on the mirrored diagonal. A gap of less than
                            // half a spacing becomes the sideways move.
                            long remainingLength = (long)(adjacent + opposite);
                            if (System.Math.Abs(remainingLength) < miterLength)
                            {
                                moveO = remainingLength;
                            }
                        }
                    }
                    else
                    {
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            distanceR = isClockwise ? miter :
                               miter + info.AxisRoutes.Distance;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            distanceR = miter + miterLength;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            distanceR = isClockwise ?
                               miter + info.AxisRoutes.Distance : miter;
                        }
                        // This arrangement adds a further half spacing to the sideways clearance.
                        distanceR += miterLength;
                        if (isClockwise)
                        {
                            moveO = opposite < distanceR ?
                               distanceR - (long)opposite : 0;
                        }
                        else
                        {
                            moveO = -opposite < distanceR ?
                               distanceR + (long)opposite : 0;
                        }
                        // isClockwise is false in this branch, so Left gives the full spacing and
                        // Right gives 0.
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            distanceL = isClockwise ? 0 :
                               info.AxisRoutes.Distance;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            distanceL = miterLength;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            distanceL = isClockwise ? info.AxisRoutes.Distance : 0;
                        }
                        if (adjacent < distanceL)
                        {
                            moveA = distanceL - (long)adjacent;
                        }
                    }
                }
            }
            else if (viaPattern == DifferentialPairViaPatternType.DiagonalDown)
            {
                if (isClockwise)
                {
                    // On the clockwise side, viaDirection equals heading minus 45 degrees unless
                    // the cursor fell in the 60 to 180 degree window.
                    if (viaDirection == Math.Instance
                           .NormalizeAngle(info.NowPreDirection -
                              d45))
                    {
                        if (adjacent < miter + info.AxisRoutes.Distance)
                        {
                            moveA = miter + info.AxisRoutes.Distance - (long)adjacent;
                        }
                        else
                        {
                            // adjacent minus opposite is zero on the diagonal, and a gap of less
                            // than half a spacing becomes the sideways move.
                            long remainingLength = (long)(adjacent - opposite);
                            if (System.Math.Abs(remainingLength) < miterLength)
                            {
                                moveO = remainingLength;
                            }
                        }
                    }
                    else
                    {
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            distanceR = isClockwise ? miter :
                               miter + info.AxisRoutes.Distance;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            distanceR = miter + miterLength;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            distanceR = isClockwise ?
                                miter + info.AxisRoutes.Distance : miter;
                        }
                        distanceR += miterLength;
                        if (isClockwise)
                        {
                            moveO = opposite < distanceR ?
                                distanceR - (long)opposite : 0;
                        }
                        else
                        {
                            moveO = -opposite < distanceR ?
                                distanceR + (long)opposite : 0;
                        }
                        // Only a target behind refPoint is moved forward, by exactly the amount it
                        // lags.
                        if (adjacent < 0)
                        {
                            moveA = -(long)adjacent;
                        }
                    }
                }
                else
                {
                    // This mirrors the DiagonalUp clockwise case with the sign of opposite
                    // reversed: a target with positive opposite is moved by opposite itself.
                    if (opposite > 0)
                    {
                        moveO = (long)opposite;
                        if (adjacent < info.AxisRoutes.Distance + miter)
                        {
                            moveA = info.AxisRoutes.Distance + miter - (long)adjacent;
                        }
                    }
                    else
                    {
                        if (-opposite < info.AxisRoutes.Distance + miter && adjacent < info.AxisRoutes.Distance + miter)
                        {
                            moveA = info.AxisRoutes.Distance + miter - (long)adjacent;
                        }
                        else
                        {
                            // Here opposite is at most 0, so remainingLength is adjacent plus the
                            // sideways distance. The extra adjacent > 0 test does not appear in
                            // the DiagonalUp case.
                            long remainingLength = (long)(adjacent - opposite);
                            if (adjacent > 0 && System.Math.Abs(remainingLength) < info.AxisRoutes.Distance)
                            {
                                if (remainingLength > 0 && remainingLength < info.AxisRoutes.Distance)
                                {
                                    moveO = remainingLength;
                                }
                                else if (remainingLength <= 0 && remainingLength > -info.AxisRoutes.Distance)
                                {
                                    moveA = -remainingLength;
                                }
                            }
                            else
                            {
                                if (-opposite < miterLength)
                                {
                                    moveO = (long)opposite;
                                }
                                if (isRecut)
                                {
                                    if (adjacent < miterLength)
                                    {
                                        moveA = miterLength - (long)adjacent;
                                    }
                                }
                                else
                                {
                                    if (info.ReferenceLine ==
                                       DifferentialPairReferenceLineType.Left)
                                    {
                                        distanceL = isClockwise ? 0 :
                                           info.AxisRoutes.Distance;
                                    }
                                    else if (info.ReferenceLine ==
                                       DifferentialPairReferenceLineType.Center)
                                    {
                                        distanceL = miterLength;
                                    }
                                    else if (info.ReferenceLine ==
                                       DifferentialPairReferenceLineType.Right)
                                    {
                                        distanceL = isClockwise ?
                                            info.AxisRoutes.Distance : 0;
                                    }
                                    if (adjacent < distanceL)
                                    {
                                        moveA = distanceL - (long)adjacent;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        else if (modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical ||
           modeSetting.SharedLineBrokenType ==
           LineBrokenType.VerticalHorizontal)
        {
            // In line mode these modes build a two-piece jog, so the jog and stub alone make three
            // segments per net. The stored heading is picked the opposite way from the skew modes.
            isRecut = arL.Count > 3 && arR.Count > 3;
            info.ViaDirection = isRecut ? straightDirectionL : straightDirectionR;
            long distanceL = 0;
            long distanceR = 0;
            if (viaPattern == DifferentialPairViaPatternType.Horizontal)
            {
                if (modeSetting.SharedCornerShapeType ==
                   CornerShapeType.Line)
                {
                    if (modeSetting.SharedIsSwapLineBrokenType)
                    {
                        // The swapped line mode sets only the forward run-out here, and Center
                        // again uses a quarter of the spacing.
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            distanceL = isClockwise ? miterLength : 0;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            distanceL = miterLength / 2;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            distanceL = isClockwise ? 0 : miterLength;
                        }
                    }
                    else
                    {
                        // Otherwise a sideways band is set, and a target inside it on the cursor
                        // side is pulled back onto the heading line.
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            distanceR = isClockwise ? miterLength : info.AxisRoutes.Distance;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            distanceR = miterLength;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            distanceR = isClockwise ? info.AxisRoutes.Distance : miterLength;
                        }
                        if (isClockwise)
                        {
                            moveO = opposite < distanceR ? -(long)opposite : 0;
                        }
                        else
                        {
                            moveO = -opposite < distanceR ? (long)opposite : 0;
                        }
                    }
                    // Without the swap flag distanceL stays 0, so moveA is then set only for a
                    // target behind refPoint.
                    if (adjacent < distanceL)
                    {
                        moveA = distanceL - (long)adjacent;
                    }
                }
                else if (modeSetting.SharedCornerShapeType ==
                   CornerShapeType.Arc)
                {
                    if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Left)
                    {
                        distanceR = isClockwise ? miterLength : info.AxisRoutes.Distance;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Center)
                    {
                        distanceR = miterLength;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Right)
                    {
                        distanceR = isClockwise ? info.AxisRoutes.Distance : miterLength;
                    }
                    if (isClockwise)
                    {
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            // With a Left reference, a clockwise target less than half a spacing
                            // across is pulled back onto the heading line, and no segment is
                            // removed.
                            if (opposite < miterLength)
                            {
                                moveO = -(long)opposite;
                            }
                        }
                        else if (info.ReferenceLine ==
                            DifferentialPairReferenceLineType.Center)
                        {
                            if (opposite < miterLength)
                            {
                                // With a Center reference the pull goes half a spacing further and
                                // the left net's leading segment is dropped. For example, opposite
                                // 100000 with a miterLength of 200000 gives a moveO of minus
                                // 300000.
                                moveO = -((long)opposite + miterLength);
                                // Removing a leading segment changes which point is the pair's
                                // start, so the target is recomputed right after each removal.
                                arL.Remove(arL.First());
                                info.AxisRoutes.TargetPoint = new PointL(
                                    (arL.First().GetStartPoint().X + arR.First().GetStartPoint().X) / 2,
                                    (arL.First().GetStartPoint().Y + arR.First().GetStartPoint().Y) / 2);
                            }
                        }
                        // This starts a separate if rather than continuing the chain, but the
                        // reference line holds a single value, so at most one of the three cases
                        // applies.
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            if (opposite < info.AxisRoutes.Distance)
                            {
                                // With a Right reference the limit is the full spacing, and the
                                // left net loses its leading segment. The target becomes the right
                                // net's first start, which the removal does not change.
                                moveO = -(long)opposite;
                                arL.Remove(arL.First());
                                info.AxisRoutes.TargetPoint = arR.First().GetStartPoint();
                            }
                        }
                    }
                    else
                    {
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            // This mirrors the Right case: the right net loses its leading segment
                            // and the target becomes the left net's first start.
                            if (-opposite < info.AxisRoutes.Distance)
                            {
                                moveO = (long)opposite;
                                arR.Remove(arR.First());
                                info.AxisRoutes.TargetPoint = arL.First().GetStartPoint();
                            }
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            if (-opposite < miterLength)
                            {
                                // For example, opposite minus 100000 with a miterLength of 200000
                                // gives a moveO of minus 300000.
                                moveO = (long)opposite - miterLength;
                                arR.Remove(arR.First());
                                info.AxisRoutes.TargetPoint = new PointL(
                                    (arL.First().GetStartPoint().X + arR.First().GetStartPoint().X) / 2,
                                    (arL.First().GetStartPoint().Y + arR.First().GetStartPoint().Y) / 2);
                            }
                        }
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            // With a Right reference on this side, only the sideways pull applies
                            // and nothing is removed.
                            if (-opposite < miterLength)
                            {
                                moveO = (long)opposite;
                            }
                        }
                    }
                    if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Left)
                    {
                        distanceL = isClockwise ? 0 : info.AxisRoutes.Distance;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Center)
                    {
                        distanceL = miterLength;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Right)
                    {
                        distanceL = isClockwise ? info.AxisRoutes.Distance : 0;
                    }
                    // The run-out is the usual per-reference value plus half a spacing. For
                    // example, Center with a spacing of 400000 gives 400000.
                    distanceL += miterLength;
                    if (adjacent < distanceL)
                    {
                        moveA = distanceL - (long)adjacent;
                    }
                }
            }
            else if (viaPattern == DifferentialPairViaPatternType.Vertical)
            {
                if (modeSetting.SharedCornerShapeType ==
                   CornerShapeType.Line)
                {
                    if (modeSetting.SharedIsSwapLineBrokenType)
                    {
                        // In the swapped line mode distanceL is the full spacing for Left on
                        // either side. distanceR is half the spacing on the clockwise side for
                        // Left and Right, always for Center, and 0 otherwise.
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            distanceL = info.AxisRoutes.Distance;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            distanceL = miterLength;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            distanceL = isClockwise ? 0 : info.AxisRoutes.Distance;
                        }
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            distanceR = isClockwise ? miterLength : 0;
                        }
                        else if (info.ReferenceLine ==
                            DifferentialPairReferenceLineType.Center)
                        {
                            distanceR = miterLength;
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            distanceR = isClockwise ? miterLength : 0;
                        }
                        if (isClockwise)
                        {
                            // A target inside the band on the cursor side is pulled back onto the
                            // heading line.
                            moveO = opposite < distanceR ? -(long)opposite : 0;
                        }
                        else
                        {
                            // On this side the offset has 2 added to the opposite value. This is
                            // the only such constant in the method.
                            moveO = -opposite < distanceR ?
                               (long)opposite + 2 : 0;
                        }
                    }
                    else
                    {
                        if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Left)
                        {
                            // The sideways clearance starts at 0 or the full spacing depending on
                            // the side, and gains a quarter spacing when the target is not far
                            // enough forward. For example, Left with a counter-clockwise cursor,
                            // spacing 400000 and adjacent 300000 gives 500000.
                            distanceR = isClockwise ? 0 : info.AxisRoutes.Distance;
                            if (isClockwise && adjacent <= 0)
                            {
                                distanceR += miterLength / 2;
                            }
                            else if (!isClockwise && adjacent <= info.AxisRoutes.Distance)
                            {
                                distanceR += miterLength / 2;
                            }
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Center)
                        {
                            // Center gains the quarter spacing when adjacent is at most half the
                            // spacing.
                            distanceR = miterLength;
                            if (adjacent <= miterLength)
                            {
                                distanceR += miterLength / 2;
                            }
                        }
                        else if (info.ReferenceLine ==
                           DifferentialPairReferenceLineType.Right)
                        {
                            distanceR = isClockwise ? info.AxisRoutes.Distance : 0;
                            if (!isClockwise && adjacent <= 0)
                            {
                                distanceR += miterLength / 2;
                            }
                            else if (isClockwise && adjacent <= info.AxisRoutes.Distance)
                            {
                                distanceR += miterLength / 2;
                            }
                        }
                        if (isClockwise)
                        {
                            moveO = opposite < distanceR ?
                              distanceR - (long)opposite : 0;
                        }
                        else
                        {
                            moveO = -opposite < distanceR ?
                              distanceR + (long)opposite : 0;
                        }
                    }
                    // This brings the target level with refPoint rather than out to distanceL.
                    // Without the swap flag distanceL is still 0, so only a target behind refPoint
                    // moves.
                    if (adjacent < distanceL)
                    {
                        moveA = -(long)adjacent;
                    }
                }
                else if (modeSetting.SharedCornerShapeType ==
                   CornerShapeType.Arc)
                {
                    // Arc mode uses the same sideways rule as the non-swapped line mode above.
                    if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Left)
                    {
                        distanceR = isClockwise ? 0 : info.AxisRoutes.Distance;
                        if (isClockwise && adjacent <= 0)
                        {
                            distanceR += miterLength / 2;
                        }
                        else if (!isClockwise && adjacent <= info.AxisRoutes.Distance)
                        {
                            distanceR += miterLength / 2;
                        }
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Center)
                    {
                        distanceR = miterLength;
                        if (adjacent <= miterLength)
                        {
                            distanceR += miterLength / 2;
                        }
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Right)
                    {
                        distanceR = isClockwise ? info.AxisRoutes.Distance : 0;
                        if (!isClockwise && adjacent <= 0)
                        {
                            distanceR += miterLength / 2;
                        }
                        else if (isClockwise && adjacent <= info.AxisRoutes.Distance)
                        {
                            distanceR += miterLength / 2;
                        }
                    }
                    if (isClockwise)
                    {
                        moveO = opposite < distanceR ?
                           distanceR - (long)opposite : 0;
                    }
                    else
                    {
                        moveO = -opposite < distanceR ?
                          distanceR + (long)opposite : 0;
                    }
                    if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Left)
                    {
                        distanceL = isClockwise ? 0 : info.AxisRoutes.Distance;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Center)
                    {
                        distanceL = miterLength;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Right)
                    {
                        distanceL = isClockwise ? info.AxisRoutes.Distance : 0;
                    }
                    // Unlike the line case, the run-out here is the per-reference value plus half
                    // a spacing, and moveA carries the target all the way to it.
                    distanceL += miterLength;
                    if (adjacent < distanceL)
                    {
                        moveA = distanceL - (long)adjacent;
                    }
                }
            }
            else if (viaPattern == DifferentialPairViaPatternType.DiagonalUp)
            {
                // viaDirection equals heading plus 45 degrees unless the cursor fell between 180
                // and 300 degrees.
                if (viaDirection == Math.Instance
                       .NormalizeAngle(info.NowPreDirection +
                          d45))
                {
                    if (opposite < 0)
                    {
                        // With the target on the counter-clockwise side, only a target behind
                        // refPoint is moved, bringing it level.
                        if (adjacent < 0)
                        {
                            moveA = 0 - (long)adjacent;
                        }
                    }
                    else
                    {
                        if (isRecut)
                        {
                            // After a corner the whole sideways offset becomes moveO, together
                            // with a forward run-out of one spacing.
                            moveO = (long)opposite;
                            if (adjacent < info.AxisRoutes.Distance)
                            {
                                moveA = info.AxisRoutes.Distance - (long)adjacent;
                            }
                        }
                        else
                        {
                            // distanceL has not been set in this branch and is 0, so this moves a
                            // target behind refPoint level with it.
                            if (adjacent < distanceL)
                            {
                                moveA = -(long)adjacent;
                            }
                        }
                    }
                }
                else
                {
                    if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Left)
                    {
                        // Here Left with a clockwise cursor gives the full spacing, the reverse of
                        // the skew-mode assignments.
                        distanceR = isClockwise ? info.AxisRoutes.Distance : 0;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Center)
                    {
                        distanceR = miterLength;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Right)
                    {
                        distanceR = isClockwise ? 0 : info.AxisRoutes.Distance;
                    }
                    // A target level with or behind refPoint needs another half spacing of
                    // sideways clearance.
                    if (adjacent <= 0)
                    {
                        distanceR += miterLength;
                    }
                    if (isClockwise)
                    {
                        moveO = opposite < distanceR ?
                           distanceR - (long)opposite : 0;
                    }
                    else
                    {
                       moveO = -opposite < distanceR ?
                          distanceR + (long)opposite : 0;
                    }
                    if (adjacent < distanceL)
                    {
                        moveA = -(long)adjacent;
                    }
                }
            }
            else if (viaPattern == DifferentialPairViaPatternType.DiagonalDown)
            {
                // viaDirection equals heading minus 45 degrees unless the cursor fell between 60
                // and 180 degrees. The rest mirrors DiagonalUp with the side test reversed.
                if (viaDirection == Math.Instance
                       .NormalizeAngle(info.NowPreDirection -
                          d45))
                {
                    if (opposite > 0)
                    {
                        if (adjacent < 0)
                        {
                            moveA = 0 - (long)adjacent;
                        }
                    }
                    else
                    {
                        if (isRecut)
                        {
                            moveO = (long)opposite;
                            if (adjacent < info.AxisRoutes.Distance)
                            {
                                moveA = info.AxisRoutes.Distance - (long)adjacent;
                            }
                        }
                        else
                        {
                            if (adjacent < distanceL)
                            {
                                moveA = -(long)adjacent;
                            }
                        }
                    }
                }
                else
                {
                    if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Left)
                    {
                        // Here Left with a clockwise cursor gives 0, the reverse of the DiagonalUp
                        // right-angle case.
                        distanceR = isClockwise ? 0 : info.AxisRoutes.Distance;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Center)
                    {
                        distanceR = miterLength;
                    }
                    else if (info.ReferenceLine ==
                       DifferentialPairReferenceLineType.Right)
                    {
                        distanceR = isClockwise ? info.AxisRoutes.Distance : 0;
                    }
                    if (adjacent <= 0)
                    {
                        distanceR += miterLength;
                    }
                    if (isClockwise)
                    {
                        moveO = opposite < distanceR ?
                           distanceR - (long)opposite : 0;
                    }
                    else
                    {
                        moveO = -opposite < distanceR ?
                           distanceR + (long)opposite : 0;
                    }
                    if (adjacent < distanceL)
                    {
                        moveA = -(long)adjacent;
                    }
                }
            }
        }
        else
        {
            // In any other line mode, the group is only kept from sitting behind the reference
            // point and is pulled across onto the cursor line.
            if (adjacent < 0)
            {
                moveA = -(long)adjacent;
            }
            // distance is the sideways band: half the spacing for Center and for Left on the
            // clockwise side, the full spacing for Right on the counter-clockwise side, and 0
            // otherwise.
            long distance = 0;
            if (info.ReferenceLine ==
               DifferentialPairReferenceLineType.Left)
            {
                distance = isClockwise ? miterLength : 0;
            }
            else if (info.ReferenceLine ==
               DifferentialPairReferenceLineType.Center)
            {
                distance = miterLength;
            }
            else if (info.ReferenceLine ==
               DifferentialPairReferenceLineType.Right)
            {
                distance = isClockwise ? 0 : info.AxisRoutes.Distance;
            }
            if (isClockwise)
            {
                // A target inside the band is pulled back onto the heading line. With a band of 0,
                // only a target across the heading line is moved.
                moveO = opposite < distance ? -(long)opposite : 0;
            }
            else
            {
                moveO = -opposite < distance ? (long)opposite : 0;
            }
        }
        // When the cursor comes back inside the corner, the corner is cut: two leading segments
        // are removed from the outer net and one from the inner net. Each list must hold enough
        // segments for this, and the target and sideways offset are then recomputed.
        if ((isRecut && hasCut))
        {
            if (isClockwise)
            {
                // For example, a clockwise cut on four left and three right segments leaves two in
                // each list.
                arL.Remove(arL.First());
                arL.Remove(arL.First());
                arR.Remove(arR.First());
            }
            else
            {
                arL.Remove(arL.First());
                arR.Remove(arR.First());
                arR.Remove(arR.First());
            }
            if (info.ReferenceLine ==
               DifferentialPairReferenceLineType.Left)
            {
                info.AxisRoutes.TargetPoint = arL.First().GetStartPoint();
            }
            else if (info.ReferenceLine ==
               DifferentialPairReferenceLineType.Center)
            {
                info.AxisRoutes.TargetPoint = new PointL(
                    (arL.First().GetStartPoint().X + arR.First().GetStartPoint().X) / 2,
                    (arL.First().GetStartPoint().Y + arR.First().GetStartPoint().Y) / 2);
            }
            else if (info.ReferenceLine ==
               DifferentialPairReferenceLineType.Right)
            {
                info.AxisRoutes.TargetPoint = arR.First().GetStartPoint();
            }
            stubTargetAngle = 
                Math.Instance.NormalizeAngle(Math.Instance
              .GetAngleOfRightAngledTriangle(refPoint,
                 info.AxisRoutes.TargetPoint) -
              info.NowPreDirection);
            // This replaces the moveO set in the mode branches with minus the new target's
            // absolute sideways distance, while moveA is kept. For example, a target 100000 across
            // gives minus 100000.
            moveO = (long)-System.Math.Abs(Math.Instance
               .Diagonal(refPoint, info.AxisRoutes.TargetPoint) *
               Math.ToSin(stubTargetAngle));
        }
        // The same offsets are applied to every end point and arc centre of both nets and to the
        // target, so the pair keeps its shape while it moves. Radii are left unchanged.
        if (moveA != 0 || moveO != 0)
        {
            // Every segment in both lists is shifted by the same offsets, left net first.
            foreach (AbstractData scratch in
               Enumerable.Concat(arL, arR))
            {
                PointL startPoint = scratch.GetStartPoint();
                // moveA is applied along the heading and moveO across it, toward plus 90 degrees
                // when isClockwise and minus 90 otherwise; a negative moveO moves the other way.
                if (moveA != 0)
                {
                    startPoint = Math.Instance
                       .GetPointOfRightAngledTriangle(startPoint, moveA,
                          info.NowPreDirection, false);
                }
                if (moveO != 0)
                {
                    startPoint = Math.Instance
                       .GetPointOfRightAngledTriangle(startPoint, moveO,
                          isClockwise ? info.NowPreDirection + d90 :
                          info.NowPreDirection - d90, false);
                }
                scratch.SharedStartPointX = startPoint.X;
                scratch.SharedStartPointY = startPoint.Y;
                PointL endPoint = scratch.GetEndPoint();
                if (moveA != 0)
                {
                    endPoint = Math.Instance
                       .GetPointOfRightAngledTriangle(endPoint, moveA,
                          info.NowPreDirection, false);
                }
                if (moveO != 0)
                {
                    endPoint = Math.Instance
                       .GetPointOfRightAngledTriangle(endPoint, moveO,
                          isClockwise ? info.NowPreDirection + d90 :
                          info.NowPreDirection -
                          d90, false);
                }
                scratch.SharedEndPointX = endPoint.X;
                scratch.SharedEndPointY = endPoint.Y;
                // Arcs also carry a centre point, and moving it by the same vector as the ends
                // keeps the stored radius correct.
                if (scratch is ArcRoute)
                {
                    PointL centerPoint = scratch.CenterPoint();
                    if (moveA != 0)
                    {
                        centerPoint = Math.Instance
                           .GetPointOfRightAngledTriangle(centerPoint, moveA,
                              info.NowPreDirection, false);
                    }
                    if (moveO != 0)
                    {
                        centerPoint = Math.Instance
                           .GetPointOfRightAngledTriangle(centerPoint, moveO,
                              isClockwise ? info.NowPreDirection + d90 :
                              info.NowPreDirection -
                              d90, false);
                    }
                    scratch.SharedPointX = centerPoint.X;
                    scratch.SharedPointY = centerPoint.Y;
                }
            }
            if (moveA != 0)
            {
                // The target gets the same two offsets, so it stays on the cursor-side end it was
                // set to.
                info.AxisRoutes.TargetPoint = Math.Instance
                   .GetPointOfRightAngledTriangle(info.AxisRoutes.TargetPoint,
                      moveA,
                      info.NowPreDirection, false);
            }
            if (moveO != 0)
            {
                info.AxisRoutes.TargetPoint = Math.Instance
                   .GetPointOfRightAngledTriangle(info.AxisRoutes.TargetPoint,
                      moveO,
                      isClockwise ? info.NowPreDirection + d90 :
                      info.NowPreDirection - d90,
                      false);
            }
        }
        // The tail vias are moved onto the final via-side ends only after every shift, so the vias
        // and the traces stay joined.
        PointL endPointL = arL.Last().GetEndPoint();
        // After the reversal, arL.Last() ends at the via, so the left tail via is placed on the
        // left net's final end. The list must not be empty here.
        tailViaL.SharedPointX = endPointL.X;
        tailViaL.SharedPointY = endPointL.Y;
        PointL endPointR = arR.Last().GetEndPoint();
        tailViaR.SharedPointX = endPointR.X;
        tailViaR.SharedPointY = endPointR.Y;
        // Each net's segments are stored as a single editing segment on its last node, then added
        // to the temporary objects together with that net's via.
        AdjustPairEndRoutes(p, tailViaL, arL, tailViaR, arR);
        {
            // The RouteSegment is built after AdjustPairEndRoutes, so it reflects whatever that
            // call left in arL.
            PCBTempDataManager.RouteSegment routeL =
                new PCBTempDataManager.RouteSegment(arL);
            // Each call appends one more editing segment to the last node. The clear at the start
            // of the method runs only before CreationStarted is set.
            info.NodesL.Last().EditingSegments.Add(routeL);
        }
        foreach (AbstractData scratch in
           arL)
        {
            // Every segment also goes into the temporary objects, followed by the net's tail via;
            // the left net is added before the right.
            p.TempDataManager.Objects.Add(scratch);
        }
        p.TempDataManager.Objects.Add(tailViaL);
        {
            PCBTempDataManager.RouteSegment routeR =
                new PCBTempDataManager.RouteSegment(arR);
            info.NodesR.Last().EditingSegments.Add(routeR);
        }
        foreach (AbstractData scratch in
           arR)
        {
            p.TempDataManager.Objects.Add(scratch);
        }
        p.TempDataManager.Objects.Add(tailViaR);
        // This marks the transition as started, so later passes keep the segments already drawn
        // instead of clearing them.
        info.CreationStarted = true;
    }
}
