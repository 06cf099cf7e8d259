/*
 * Builds the opening geometry of a differential pair route that leaves a pad or via, as two
 * parallel lists of straight Route and ArcRoute pieces, one list per net. The shared
 * DifferentialPairMultipleInfo from the temporary environment carries the state (trace start
 * points, direction stack and axis route with its target spacing), and each step advances those
 * fields. A first stage runs straight for the pad-stack clearance and may add a jog that narrows
 * or widens the gap. A second stage measures the gap that is left and closes it with a sideways
 * step plus a 45-degree or arc corner. The pieces then replace the editing segments of the last
 * left and right nodes, an axis segment is appended, and everything goes into the temporary data
 * manager before the route is marked as started.
 */
using System;
using Renrano.Type;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using System.Linq;
using System.Collections.Generic;
using LineCapType = Renrano.Type.LineCapType;

internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
    /// <summary>
    /// 差動ライン結線編集開始部分
    /// </summary>
    private void CreateDifferentialPairRoute(IPCBDataCore p, long direction)
    {
        // Angles are fixed-point with 1,000,000,000 units per degree, so these constants are 45,
        // 90 and 180 degrees; every direction passed to NormalizeAngle and
        // GetPointOfRightAngledTriangle below uses the same scale.
        long angle45 = 45000000000L;//45度
        long angle90 = 90000000000L;//90度
        long angle180 = 180000000000L;//180度
        Renrano.Utility.Math math = Renrano.Utility.Math.Instance;

        // SharedCornerShapeType (Line or Arc) and SharedLineBrokenType of the current command's
        // mode choose which branch builds each jog and corner.
        AbstractModeSetting Mode = p.Environment.GetModeSetting(p.CommandManager.CurrentType);
        // info is the state that every step below reads and advances: start points, net names,
        // widths, direction stack and the axis route.
        DifferentialPairMultipleInfo info = p.Environment.TempEnv.RouteDifferentialPairInfo;

        // DiffDistance is the current gap between the selected pad and its partner; each jog below
        // compares it with AxisRoutes.Distance, the wanted spacing.
        long DiffDistance = math.Diagonal(info.AxisRoutes.SelectPoint, info.AxisRoutes.PairPoint);//差動の基準線間の直線距離
        List<AbstractData> dataL = new List<AbstractData>();
        List<AbstractData> dataR = new List<AbstractData>();


        //次の基準線に切り替え
        info.SwitchReferenceLineFromAxisRoutesNetName();

        // The cast binds to Miter alone, so any fraction of Miter is dropped before it is scaled
        // by the left width. The product is the leg length of a 45-degree jog; the Arc branches
        // may shrink it to a quarter of the spacing error, and that shrunk value carries into the
        // end stage.
        long HypotenuseLength = (long)info.AxisRoutes.Miter * info.LineThicknessL;


        //DirectionsStackの最後の要素を現在の方向で置き換える
        if (info.DirectionsStack.Any())
        {
            // Removing the last entry before adding keeps the stack length unchanged, so the new
            // heading replaces the top entry; on an empty stack the Add just pushes the first one.
            info.DirectionsStack.RemoveAt(info.DirectionsStack.Count - 1);
        }
        // The route runs 90 degrees from direction; direction itself is used further down as the sideways
        // direction in which the left trace steps away from the pair.
        info.DirectionsStack.Add(math.NormalizeAngle(direction + angle90));
        // NowPreDirection is the forward heading for every straight run and for the sideways
        // offsets of the jogs below.
        info.NowPreDirection = info.DirectionsStack.Last();

        // Flag1 asks for the straight lead-out after the end stage; only Line-corner paths ever
        // leave it true.
        bool Flag1 = false;
        // The clearance between the two pad stacks sets the length of the straight run that leaves
        // both pads before any jog.
        long NowDistance = GetPadStackClearance(info.AxisRoutes.SelectObject, info.AxisRoutes.PairObject);
        //開始地点に何もない場合は、処理をしない
        if (NowDistance != 0)
        {
            // W and WW are opposite ±90-degree sideways turns for the left and right traces: when
            // the pair is closer than the target they send the traces apart, otherwise together,
            // so a jog changes the gap by twice its leg. Distance is the size of the spacing error
            // and is never negative.
            long W = DiffDistance < info.AxisRoutes.Distance ? angle90 : -angle90;
            long WW = DiffDistance < info.AxisRoutes.Distance ? -angle90 : angle90;
            long Distance = Math.Abs(DiffDistance - info.AxisRoutes.Distance);

            if (Mode.SharedCornerShapeType == CornerShapeType.Line)
            {
                // With orthogonal bends no jog is drawn here; both traces only run NowDistance
                // straight ahead and the whole error is left to the end stage.
                if (Mode.SharedLineBrokenType == LineBrokenType.VerticalHorizontal || Mode.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
                {
                    PointL NowPoint = math.GetPointOfRightAngledTriangle(info.LeftStartPoint, NowDistance, info.NowPreDirection);
                    // Every piece is built on the current layer with a round cap; left pieces take
                    // the left net name and width, right pieces the right ones.
                    dataL.Add(new Route(info.NetNameL, info.LeftStartPoint.X, info.LeftStartPoint.Y, NowPoint.X, NowPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                    info.LeftStartPoint = NowPoint;
                    PointL NowPointR = math.GetPointOfRightAngledTriangle(info.RightStartPoint, NowDistance, info.NowPreDirection);
                    dataR.Add(new Route(info.NetNameR, info.RightStartPoint.X, info.RightStartPoint.Y, NowPointR.X, NowPointR.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                    info.RightStartPoint = NowPointR;
                }
                else
                {
                    // An error under two legs has no room for a 45-degree jog, so both traces only
                    // run straight; e.g. Distance 300 and HypotenuseLength 200 give 150 < 200.
                    if (Distance / 2 < HypotenuseLength)
                    {
                        PointL NowPoint = math.GetPointOfRightAngledTriangle(info.LeftStartPoint, NowDistance, info.NowPreDirection);
                        dataL.Add(new Route(info.NetNameL, info.LeftStartPoint.X, info.LeftStartPoint.Y, NowPoint.X, NowPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                        info.LeftStartPoint = NowPoint;
                        PointL NowPointR = math.GetPointOfRightAngledTriangle(info.RightStartPoint, NowDistance, info.NowPreDirection);
                        dataR.Add(new Route(info.NetNameR, info.RightStartPoint.X, info.RightStartPoint.Y, NowPointR.X, NowPointR.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                        info.RightStartPoint = NowPointR;
                    }
                    else
                    {
                        long LHypotenuseLength = 0;
                        // If half the error is under two legs, the jog takes the whole half and
                        // sets Flag1; otherwise it is capped at one leg. Example: Distance 600,
                        // HypotenuseLength 200 gives 300 < 400, so each trace shifts 300 and the
                        // error closes; Distance 1000 gives 500, capped to 200, leaving 600 for
                        // the end stage.
                        if (Distance / 2 < HypotenuseLength * 2)
                        {
                            LHypotenuseLength = Distance / 2;
                            Flag1 = true;
                        }
                        else
                        {
                            LHypotenuseLength = HypotenuseLength;
                        }
                        PointL NowPoint = math.GetPointOfRightAngledTriangle(info.LeftStartPoint, NowDistance, info.NowPreDirection);
                        dataL.Add(new Route(info.NetNameL, info.LeftStartPoint.X, info.LeftStartPoint.Y, NowPoint.X, NowPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                        // NowPointR is only a helper corner: one leg sideways and then one leg
                        // forward gives a 45-degree diagonal from NowPoint to the new left start.
                        PointL NowPointR = math.GetPointOfRightAngledTriangle(NowPoint, LHypotenuseLength, math.NormalizeAngle(info.NowPreDirection + W));
                        info.LeftStartPoint = math.GetPointOfRightAngledTriangle(NowPointR, LHypotenuseLength, info.NowPreDirection);
                        dataL.Add(new Route(info.NetNameL, NowPoint.X, NowPoint.Y, info.LeftStartPoint.X, info.LeftStartPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                        // The right trace mirrors the left with WW, shifting by the same leg to
                        // the opposite side.
                        PointL NowPointOL = math.GetPointOfRightAngledTriangle(info.RightStartPoint, NowDistance, math.NormalizeAngle(info.NowPreDirection));
                        dataR.Add(new Route(info.NetNameR, info.RightStartPoint.X, info.RightStartPoint.Y, NowPointOL.X, NowPointOL.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                        NowPointR = math.GetPointOfRightAngledTriangle(NowPointOL, LHypotenuseLength, math.NormalizeAngle(info.NowPreDirection + WW));
                        info.RightStartPoint = math.GetPointOfRightAngledTriangle(NowPointR, LHypotenuseLength, info.NowPreDirection);
                        dataR.Add(new Route(info.NetNameR, NowPointOL.X, NowPointOL.Y, info.RightStartPoint.X, info.RightStartPoint.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                    }
                }
            }
            else
            {
                if (Mode.SharedLineBrokenType == LineBrokenType.VerticalHorizontal || Mode.SharedLineBrokenType == LineBrokenType.HorizontalVertical)
                {
                    // With arcs and orthogonal bends the leg shrinks to a quarter of the error
                    // when half the error is under two legs; e.g. Distance 600 and
                    // HypotenuseLength 200 give 300 < 400, so the leg becomes 150, and the end
                    // stage keeps using 150.
                    if (Distance / 2 < HypotenuseLength * 2)
                    {
                        HypotenuseLength = Distance / 4;
                    }
                    // The straight run is shortened by one leg because the arc adds one leg of
                    // forward travel, keeping the total at the pad clearance.
                    NowDistance -= HypotenuseLength;
                    PointL NowPoint = math.GetPointOfRightAngledTriangle(info.LeftStartPoint, NowDistance, info.NowPreDirection);
                    dataL.Add(new Route(info.NetNameL, info.LeftStartPoint.X, info.LeftStartPoint.Y, NowPoint.X, NowPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                    // NowPointR is the arc center, one leg to the side of NowPoint; the arc ends
                    // one leg ahead of that center, so the trace ends one leg sideways. The two
                    // nets get opposite arc flags because they bend to opposite sides.
                    PointL NowPointR = math.GetPointOfRightAngledTriangle(NowPoint, HypotenuseLength, math.NormalizeAngle(info.NowPreDirection + W));
                    ArcRoute ArR = new ArcRoute(info.NetNameL, NowPointR.X, NowPointR.Y, HypotenuseLength, NowPoint.X, NowPoint.Y, math.GetPointOfRightAngledTriangle(NowPointR, HypotenuseLength, info.NowPreDirection).X, math.GetPointOfRightAngledTriangle(NowPointR, HypotenuseLength, info.NowPreDirection).Y, info.LineThicknessL, DiffDistance >= info.AxisRoutes.Distance, p.Environment.CurrentLayer);
                    info.LeftStartPoint = math.GetPointOfRightAngledTriangle(NowPointR, HypotenuseLength, info.NowPreDirection);
                    dataL.Add(ArR);
                    PointL NowPointLR = math.GetPointOfRightAngledTriangle(info.RightStartPoint, NowDistance, math.NormalizeAngle(info.NowPreDirection));
                    dataR.Add(new Route(info.NetNameR, info.RightStartPoint.X, info.RightStartPoint.Y, NowPointLR.X, NowPointLR.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                    PointL NowPointRR = math.GetPointOfRightAngledTriangle(NowPointLR, HypotenuseLength, math.NormalizeAngle(info.NowPreDirection + WW));
                    ArcRoute ArRR = new ArcRoute(info.NetNameR, NowPointRR.X, NowPointRR.Y, HypotenuseLength, NowPointLR.X, NowPointLR.Y, math.GetPointOfRightAngledTriangle(NowPointRR, HypotenuseLength, info.NowPreDirection).X, math.GetPointOfRightAngledTriangle(NowPointRR, HypotenuseLength, info.NowPreDirection).Y, info.LineThicknessR, DiffDistance < info.AxisRoutes.Distance, p.Environment.CurrentLayer);
                    info.RightStartPoint = math.GetPointOfRightAngledTriangle(NowPointRR, HypotenuseLength, info.NowPreDirection);
                    dataR.Add(ArRR);
                }
                else
                {
                    // A small error is taken with an S-bend of two arcs of radius ChZ instead of
                    // one quarter arc.
                    if (Distance / 2 < HypotenuseLength * 2)
                    {
                        HypotenuseLength = Distance / 4;
                        // ChZ·(1 − √2/2), the sideways drop of a 45-degree arc of radius ChZ, is
                        // made equal to the shrunk leg; e.g. HypotenuseLength 150 gives ChZ ≈ 150
                        // / 0.293 ≈ 512.
                        long ChZ = (long)(HypotenuseLength / (1 - (Math.Sqrt(2) / 2)));//基準線に合わせたシフト座標の差っ引いたときに、目的の値になるような長さを計算。

                        // IW and IWW carry the opposite sign to W and WW, so each radius swings 45
                        // degrees from the side toward the heading to find where an arc ends.
                        long IW = DiffDistance < info.AxisRoutes.Distance ? -angle45 : angle45;
                        long IWW = DiffDistance < info.AxisRoutes.Distance ? angle45 : -angle45;
                        // The straight run stops one leg short of the pad clearance before the
                        // S-bend starts.
                        PointL LeftStartedPoint = math.GetPointOfRightAngledTriangle(info.LeftStartPoint, NowDistance - HypotenuseLength, info.NowPreDirection);
                        dataL.Add(new Route(info.NetNameL, info.LeftStartPoint.X, info.LeftStartPoint.Y, LeftStartedPoint.X, LeftStartedPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                        // NowPoint is the first arc's center, ChZ to the side; NowPointR on that
                        // circle ends the first arc and starts the second, whose center NowPointS
                        // lies beyond it, so the two arcs bend in opposite senses.
                        PointL NowPoint = math.GetPointOfRightAngledTriangle(LeftStartedPoint, ChZ, math.NormalizeAngle(info.NowPreDirection + W), false);
                        PointL NowPointR = math.GetPointOfRightAngledTriangle(NowPoint, ChZ, math.NormalizeAngle(info.NowPreDirection + IW), true);
                        ArcRoute ArR = new ArcRoute(info.NetNameL, NowPoint.X, NowPoint.Y, ChZ, LeftStartedPoint.X, LeftStartedPoint.Y, NowPointR.X, NowPointR.Y, info.LineThicknessL, DiffDistance >= info.AxisRoutes.Distance, p.Environment.CurrentLayer);
                        PointL NowPointS = math.GetPointOfRightAngledTriangle(NowPointR, ChZ, math.NormalizeAngle(info.NowPreDirection + IW), true);
                        info.LeftStartPoint = math.GetPointOfRightAngledTriangle(NowPointS, ChZ, math.NormalizeAngle(info.NowPreDirection + W), false);
                        dataL.Add(ArR);
                        dataL.Add(new ArcRoute(info.NetNameL, NowPointS.X, NowPointS.Y, ChZ, NowPointR.X, NowPointR.Y, info.LeftStartPoint.X, info.LeftStartPoint.Y, info.LineThicknessL, DiffDistance < info.AxisRoutes.Distance, p.Environment.CurrentLayer));
                        // The right net repeats the same S-bend mirrored with WW and IWW, and its
                        // arc flags are swapped against the left net's.
                        PointL RightStartedPoint = math.GetPointOfRightAngledTriangle(info.RightStartPoint, NowDistance - HypotenuseLength, math.NormalizeAngle(info.NowPreDirection));
                        dataR.Add(new Route(info.NetNameR, info.RightStartPoint.X, info.RightStartPoint.Y, RightStartedPoint.X, RightStartedPoint.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                        PointL NowPointO = math.GetPointOfRightAngledTriangle(RightStartedPoint, ChZ, math.NormalizeAngle(info.NowPreDirection + WW), false);
                        PointL NowPointOR = math.GetPointOfRightAngledTriangle(NowPointO, ChZ, math.NormalizeAngle(info.NowPreDirection + IWW), true);
                        ArcRoute ArRR = new ArcRoute(info.NetNameR, NowPointO.X, NowPointO.Y, ChZ, RightStartedPoint.X, RightStartedPoint.Y, NowPointOR.X, NowPointOR.Y, info.LineThicknessR, DiffDistance < info.AxisRoutes.Distance, p.Environment.CurrentLayer);
                        PointL NowPointT = math.GetPointOfRightAngledTriangle(NowPointOR, ChZ, math.NormalizeAngle(info.NowPreDirection + IWW), true);
                        info.RightStartPoint = math.GetPointOfRightAngledTriangle(NowPointT, ChZ, math.NormalizeAngle(info.NowPreDirection + WW), false);
                        dataR.Add(ArRR);
                        dataR.Add(new ArcRoute(info.NetNameR, NowPointT.X, NowPointT.Y, ChZ, NowPointOR.X, NowPointOR.Y, info.RightStartPoint.X, info.RightStartPoint.Y, info.LineThicknessR, DiffDistance >= info.AxisRoutes.Distance, p.Environment.CurrentLayer));
                    }
                    else
                    {
                        // A large error keeps the full leg and uses one quarter arc per trace,
                        // built the same way as the orthogonal arc case above.
                        NowDistance -= HypotenuseLength;
                        PointL NowPoint = math.GetPointOfRightAngledTriangle(info.LeftStartPoint, NowDistance, info.NowPreDirection);
                        dataL.Add(new Route(info.NetNameL, info.LeftStartPoint.X, info.LeftStartPoint.Y, NowPoint.X, NowPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                        PointL ArcCenter = math.GetPointOfRightAngledTriangle(NowPoint, HypotenuseLength, math.NormalizeAngle(info.NowPreDirection + W));
                        info.LeftStartPoint = math.GetPointOfRightAngledTriangle(ArcCenter, HypotenuseLength, info.NowPreDirection);
                        dataL.Add(new ArcRoute(info.NetNameL, ArcCenter.X, ArcCenter.Y, HypotenuseLength, NowPoint.X, NowPoint.Y, info.LeftStartPoint.X, info.LeftStartPoint.Y, info.LineThicknessL, DiffDistance >= info.AxisRoutes.Distance, p.Environment.CurrentLayer));
                        PointL NowPointR = math.GetPointOfRightAngledTriangle(info.RightStartPoint, NowDistance, math.NormalizeAngle(info.NowPreDirection));
                        dataR.Add(new Route(info.NetNameR, info.RightStartPoint.X, info.RightStartPoint.Y, NowPointR.X, NowPointR.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                        PointL ArcCenterR = math.GetPointOfRightAngledTriangle(NowPointR, HypotenuseLength, math.NormalizeAngle(info.NowPreDirection + WW));
                        info.RightStartPoint = math.GetPointOfRightAngledTriangle(ArcCenterR, HypotenuseLength, info.NowPreDirection);
                        dataR.Add(new ArcRoute(info.NetNameR, ArcCenterR.X, ArcCenterR.Y, HypotenuseLength, NowPointR.X, NowPointR.Y, info.RightStartPoint.X, info.RightStartPoint.Y, info.LineThicknessR, DiffDistance < info.AxisRoutes.Distance, p.Environment.CurrentLayer));
                    }
                }
            }
        }
        //ここからが終端側、基本的には終端側を作成するはずのため、先端側から作成するのは行っていない。
        //座標の確認
        DiffDistance = math.Diagonal(info.LeftStartPoint, info.RightStartPoint);
        // DiffDistance has just been re-measured from the real start points, so the end stage sees
        // the gap left after the first stage; these locals keep where the stage begins while the
        // info fields advance.
        PointL LeftStartPoint = info.LeftStartPoint;
        PointL RightStartPoint = info.RightStartPoint;
        // Half the remaining error per trace, positive while the pair is still too wide; e.g. gap
        // 1000 and target 400 give 300.
        long HLength = (DiffDistance - info.AxisRoutes.Distance) / 2;

        if (Mode.SharedCornerShapeType == CornerShapeType.Line && (Mode.SharedLineBrokenType == LineBrokenType.VerticalHorizontal || Mode.SharedLineBrokenType == LineBrokenType.HorizontalVertical))
        {
            // Orthogonal Line mode has no diagonals, so each trace steps HLength straight
            // sideways, left along direction and right against it, and Flag1 then adds the
            // straight lead-out.
            if (DiffDistance != info.AxisRoutes.Distance)
            {
                //この場合左右ここから直線で何度でも伸びない。
                //片方移動させて、その後そこから直線状にルートを伸ばし、近づけることで斜めに接続することができる。
                info.LeftStartPoint = math.GetPointOfRightAngledTriangle(LeftStartPoint, HLength, direction);
                dataL.Add(new Route(info.NetNameL, LeftStartPoint.X, LeftStartPoint.Y, info.LeftStartPoint.X, info.LeftStartPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                info.RightStartPoint = math.GetPointOfRightAngledTriangle(RightStartPoint, HLength, direction - angle180);
                dataR.Add(new Route(info.NetNameR, RightStartPoint.X, RightStartPoint.Y, info.RightStartPoint.X, info.RightStartPoint.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                Flag1 = true;
            }
        }
        else if (DiffDistance > info.AxisRoutes.Distance)
        {
            // The corner leg is capped at HLength; OtherD is what remains for a plain sideways
            // step, and EndDistance is the diagonal of a square of side EndHypotenuseLength.
            // Example: HLength 300 and HypotenuseLength 200 give leg 200, OtherD 100 and
            // EndDistance about 282.
            long EndHypotenuseLength = HypotenuseLength;
            if (EndHypotenuseLength > HLength)
            {
                EndHypotenuseLength = HLength;
            }
            long OtherD = HLength - EndHypotenuseLength;
            long EndDistance = (long)(EndHypotenuseLength * Math.Sqrt(2));
            // When the whole half error fits in one corner, each trace goes straight to a
            // 45-degree diagonal point, the left turned −45 and the right +45 from the heading.
            if (OtherD <= 0)
            {
                info.LeftStartPoint = math.GetPointOfRightAngledTriangle(LeftStartPoint, EndDistance, info.NowPreDirection - angle45, true);
                info.RightStartPoint = math.GetPointOfRightAngledTriangle(RightStartPoint, EndDistance, info.NowPreDirection + angle45, true);
                if (Mode.SharedCornerShapeType == CornerShapeType.Line)
                {
                    dataL.Add(new Route(info.NetNameL, LeftStartPoint.X, LeftStartPoint.Y, info.LeftStartPoint.X, info.LeftStartPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                    dataR.Add(new Route(info.NetNameR, RightStartPoint.X, RightStartPoint.Y, info.RightStartPoint.X, info.RightStartPoint.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                }
                else if (Mode.SharedCornerShapeType == CornerShapeType.Arc)
                {
                    // For arcs the center lies one leg ahead of the start point, and the two nets
                    // take opposite direction flags.
                    PointL ArcBase = math.GetPointOfRightAngledTriangle(LeftStartPoint, EndHypotenuseLength, info.NowPreDirection);
                    dataL.Add(new ArcRoute(info.NetNameL, ArcBase.X, ArcBase.Y, EndHypotenuseLength, LeftStartPoint.X, LeftStartPoint.Y, info.LeftStartPoint.X, info.LeftStartPoint.Y, info.LineThicknessL, false, p.Environment.CurrentLayer));
                    PointL ArcBaseR = math.GetPointOfRightAngledTriangle(RightStartPoint, EndHypotenuseLength, info.NowPreDirection);
                    dataR.Add(new ArcRoute(info.NetNameR, ArcBaseR.X, ArcBaseR.Y, EndHypotenuseLength, RightStartPoint.X, RightStartPoint.Y, info.RightStartPoint.X, info.RightStartPoint.Y, info.LineThicknessR, true, p.Environment.CurrentLayer));
                }
            }
            else
            {
                // Otherwise each trace first steps OtherD sideways toward its partner, then
                // returns to the heading through a corner of leg EndHypotenuseLength; e.g. 100
                // plus 200 moves each trace 300 and closes a gap of 1000 to 400.
                PointL NowPoint = math.GetPointOfRightAngledTriangle(LeftStartPoint, OtherD, direction);
                dataL.Add(new Route(info.NetNameL, LeftStartPoint.X, LeftStartPoint.Y, NowPoint.X, NowPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));

                PointL NowPointR = math.GetPointOfRightAngledTriangle(RightStartPoint, OtherD, direction - angle180);
                dataR.Add(new Route(info.NetNameR, RightStartPoint.X, RightStartPoint.Y, NowPointR.X, NowPointR.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                if (Mode.SharedCornerShapeType == CornerShapeType.Line)
                {
                    // CornerPoint is a helper one leg ahead, so the drawn diagonal ends one leg
                    // ahead and one leg sideways of NowPoint.
                    PointL CornerPoint = math.GetPointOfRightAngledTriangle(NowPoint, EndHypotenuseLength, info.NowPreDirection);
                    info.LeftStartPoint = math.GetPointOfRightAngledTriangle(CornerPoint, EndHypotenuseLength, direction);
                    dataL.Add(new Route(info.NetNameL, NowPoint.X, NowPoint.Y, info.LeftStartPoint.X, info.LeftStartPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                    CornerPoint = math.GetPointOfRightAngledTriangle(NowPointR, EndHypotenuseLength, info.NowPreDirection);
                    info.RightStartPoint = math.GetPointOfRightAngledTriangle(CornerPoint, EndHypotenuseLength, direction - angle180);
                    dataR.Add(new Route(info.NetNameR, NowPointR.X, NowPointR.Y, info.RightStartPoint.X, info.RightStartPoint.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                }
                else if (Mode.SharedCornerShapeType == CornerShapeType.Arc)
                {
                    PointL ArcBase = math.GetPointOfRightAngledTriangle(NowPoint, EndHypotenuseLength, info.NowPreDirection);
                    info.LeftStartPoint = math.GetPointOfRightAngledTriangle(ArcBase, EndHypotenuseLength, direction);
                    dataL.Add(new ArcRoute(info.NetNameL, ArcBase.X, ArcBase.Y, EndHypotenuseLength, NowPoint.X, NowPoint.Y, info.LeftStartPoint.X, info.LeftStartPoint.Y, info.LineThicknessL, false, p.Environment.CurrentLayer));
                    PointL ArcBaseR = math.GetPointOfRightAngledTriangle(NowPointR, EndHypotenuseLength, info.NowPreDirection);
                    info.RightStartPoint = math.GetPointOfRightAngledTriangle(ArcBaseR, EndHypotenuseLength, direction - angle180);
                    dataR.Add(new ArcRoute(info.NetNameR, ArcBaseR.X, ArcBaseR.Y, EndHypotenuseLength, NowPointR.X, NowPointR.Y, info.RightStartPoint.X, info.RightStartPoint.Y, info.LineThicknessR, true, p.Environment.CurrentLayer));

                }
            }
            // Only the Line shape asks for the lead-out, and this overwrites whatever the first
            // stage set.
            Flag1 = Mode.SharedCornerShapeType == CornerShapeType.Line;//これをtrueにすると、後に処理が走る
        }
        else if (DiffDistance < info.AxisRoutes.Distance)
        {
            // The pair is too close: the same scheme runs with the error sign flipped, the left
            // trace stepping against direction and the right along it, so they move apart.
            HLength = (info.AxisRoutes.Distance - DiffDistance) / 2;
            long EndHypotenuseLength = HypotenuseLength;
            if (EndHypotenuseLength > HLength)
            {
                EndHypotenuseLength = HLength;
            }
            long OtherD = HLength - EndHypotenuseLength;
            long EndDistance = (long)(EndHypotenuseLength * Math.Sqrt(2));
            // In this single-corner case both corner shapes get straight diagonals; no arc is
            // built.
            if (OtherD <= 0)
            {
                info.LeftStartPoint = math.GetPointOfRightAngledTriangle(LeftStartPoint, EndDistance, info.NowPreDirection + angle45, true);
                dataL.Add(new Route(info.NetNameL, LeftStartPoint.X, LeftStartPoint.Y, info.LeftStartPoint.X, info.LeftStartPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                info.RightStartPoint = math.GetPointOfRightAngledTriangle(RightStartPoint, EndDistance, info.NowPreDirection - angle45, true);
                dataR.Add(new Route(info.NetNameR, RightStartPoint.X, RightStartPoint.Y, info.RightStartPoint.X, info.RightStartPoint.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
            }
            else
            {
                PointL NowPoint = math.GetPointOfRightAngledTriangle(LeftStartPoint, OtherD, direction - angle180);
                dataL.Add(new Route(info.NetNameL, LeftStartPoint.X, LeftStartPoint.Y, NowPoint.X, NowPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                info.LeftStartPoint = math.GetPointOfRightAngledTriangle(NowPoint, EndDistance, info.NowPreDirection + angle45, true);

                PointL NowPointR = math.GetPointOfRightAngledTriangle(RightStartPoint, OtherD, direction);
                dataR.Add(new Route(info.NetNameR, RightStartPoint.X, RightStartPoint.Y, NowPointR.X, NowPointR.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                info.RightStartPoint = math.GetPointOfRightAngledTriangle(NowPointR, EndDistance, info.NowPreDirection - angle45, true);
                if (Mode.SharedCornerShapeType == CornerShapeType.Line)
                {
                    dataL.Add(new Route(info.NetNameL, NowPoint.X, NowPoint.Y, info.LeftStartPoint.X, info.LeftStartPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
                    dataR.Add(new Route(info.NetNameR, NowPointR.X, NowPointR.Y, info.RightStartPoint.X, info.RightStartPoint.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
                }
                else if (Mode.SharedCornerShapeType == CornerShapeType.Arc)
                {
                    // The arc flags are swapped against the too-wide case because the traces now
                    // bend outward.
                    PointL ArcBase = math.GetPointOfRightAngledTriangle(NowPoint, EndHypotenuseLength, info.NowPreDirection);
                    dataL.Add(new ArcRoute(info.NetNameL, ArcBase.X, ArcBase.Y, EndHypotenuseLength, NowPoint.X, NowPoint.Y, info.LeftStartPoint.X, info.LeftStartPoint.Y, info.LineThicknessL, true, p.Environment.CurrentLayer));
                    PointL ArcBaseR = math.GetPointOfRightAngledTriangle(NowPointR, EndHypotenuseLength, info.NowPreDirection);
                    dataR.Add(new ArcRoute(info.NetNameR, ArcBaseR.X, ArcBaseR.Y, EndHypotenuseLength, NowPointR.X, NowPointR.Y, info.RightStartPoint.X, info.RightStartPoint.Y, info.LineThicknessR, false, p.Environment.CurrentLayer));

                }
            }
            Flag1 = Mode.SharedCornerShapeType == CornerShapeType.Line;
        }
        // Both traces run straight ahead for the length of the target spacing after the last
        // corner.
        if (Flag1)
        {
            PointL LeftPoint = math.GetPointOfRightAngledTriangle(info.LeftStartPoint, info.AxisRoutes.Distance, info.NowPreDirection);
            dataL.Add(new Route(info.NetNameL, info.LeftStartPoint.X, info.LeftStartPoint.Y, LeftPoint.X, LeftPoint.Y, info.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer));
            info.LeftStartPoint = LeftPoint;
            PointL RightPoint = math.GetPointOfRightAngledTriangle(info.RightStartPoint, info.AxisRoutes.Distance, info.NowPreDirection);
            dataR.Add(new Route(info.NetNameR, info.RightStartPoint.X, info.RightStartPoint.Y, RightPoint.X, RightPoint.Y, info.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer));
            info.RightStartPoint = RightPoint;
        }
        //これ以降任意の角度に制御を移行する。
        info.AxisRoutes.StartPoint = math.GetPointOfRightAngledTriangle(info.LeftStartPoint, info.AxisRoutes.Distance / 2, direction);
        ClearDifferentialPairSegments(p);

        if (dataL.Any())
        {
            // Each net's pieces become one RouteSegment that replaces what the last node held;
            // Last() requires NodesL and NodesR to be non-empty.
            PCBTempDataManager.RouteSegment seg = new PCBTempDataManager.RouteSegment(dataL);
            info.NodesL.Last().EditingSegments.Clear();
            info.NodesL.Last().EditingSegments.Add(seg);
        }
        if (dataR.Any())
        {
            PCBTempDataManager.RouteSegment segR = new PCBTempDataManager.RouteSegment(dataR);
            info.NodesR.Last().EditingSegments.Clear();
            info.NodesR.Last().EditingSegments.Add(segR);
        }
        // The axis gets one Route from BasePoint to the new StartPoint, with an empty net name and
        // AxisRoutes.Distance as width; unlike the trace nodes, it is appended without clearing
        // the node.
        info.AxisRoutes.Nodes.Last().EditingSegments.Add(new PCBTempDataManager.RouteSegment(new Route("", info.AxisRoutes.BasePoint.X, info.AxisRoutes.BasePoint.Y, info.AxisRoutes.StartPoint.X, info.AxisRoutes.StartPoint.Y, info.AxisRoutes.Distance, LineCapType.Circle, p.Environment.CurrentLayer)));
        // All pieces are also registered as temporary objects, left net first, then right.
        foreach (AbstractData data in dataL)
        {
            p.TempDataManager.Objects.Add(data);//一時データとして追加
        }
        foreach (AbstractData data in dataR)
        {
            p.TempDataManager.Objects.Add(data);
        }
        info.CreationStarted = true;//すでに差動ルートを編集中
    }
}
