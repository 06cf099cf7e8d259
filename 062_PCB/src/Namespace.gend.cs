/*
 * Builds one step of an interactive differential-pair route. It extends the shared axis route
 * toward the target point, then derives a left-net and a right-net segment offset from the axis
 * tail by half the pair spacing: straight lines for Line corners, concentric arcs for Arc corners.
 * The reference line (Left, Center or Right) decides which side sits on the axis itself. All state
 * lives in the DifferentialPairMultipleInfo from TempEnv, whose target point, direction and
 * segment lists are changed in place. The axis segments must be added before MoveAxis so that its
 * tail segment exists. The side segments are then routed, stored back in info and added to the
 * temporary objects.
 */
using System.Linq;

internal sealed partial class DifferentialPairRouter : DetailCommandBase {
    private void BuildDifferentialPairRoute(Renrano.Interface.Manager.IPCBDataCore dataCore) {
        long angle1 =                                                    45000000000L;
        // angle2 is added to or subtracted from a direction to place points on the left or right
        // side. Together with angle4, it also bounds the range rejected by the Line guard below.
        long angle2 =                                                    90000000000L;
        long angle4 =                                                   270000000000L;
            // SharedCornerShapeType from this setting selects the straight (Line) or the Arc
            // handling at every branch below.
            Renrano.Data.PCB.AbstractModeSetting setting = dataCore.Environment.GetModeSetting(dataCore.CommandManager.CurrentType);

            // info is shared and mutated here: TargetPoint, NowDirection and the L/R segment lists
            // all change.
            Renrano.Data.PCB.DifferentialPairMultipleInfo info = dataCore.Environment.TempEnv.RouteDifferentialPairInfo;
            System.Collections.Generic.List<Renrano.Data.PCB.AbstractData> copyLList = new System.Collections.Generic.List<Renrano.Data.PCB.AbstractData>();
            System.Collections.Generic.List<Renrano.Data.PCB.AbstractData> copyRList = new System.Collections.Generic.List<Renrano.Data.PCB.AbstractData>();

            // dis is the offset from the axis to each net line. For example, Distance 200 gives
            // dis 100. Integer division truncates, so 201 also gives 100. When the reference is
            // one of the lines, the other line is dis * 2 away.
            long dis = info.AxisRoutes.Distance / 2;
            // With a Left or Right reference, splitStart moves to that line's start point. Any
            // other reference keeps the axis start.
            System.Drawing.PointL splitStart = info.AxisRoutes.StartPoint;
            if(info.ReferenceLine == Renrano.Type.DifferentialPairReferenceLineType.Right) {
                splitStart = info.RightStartPoint;
            } else if(info.ReferenceLine == Renrano.Type.DifferentialPairReferenceLineType.Left) {
                splitStart = info.LeftStartPoint;
            }
            //これ以外は無効
            if(!info.HasVia) {
                if(setting.SharedCornerShapeType == Renrano.Type.CornerShapeType.Line) {
                    
                    // This is the angle from splitStart to the target, relative to
                    // InitialDirection and normalized. A result strictly between angle2 and angle4
                    // aborts the step.
                    long angle = Renrano.Utility.Math.Instance.NormalizeAngle(Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(splitStart,info.AxisRoutes.TargetPoint) - info.InitialDirection);
                    if(angle > angle2 && angle < angle4) {
                        return;
                    }
                } else if(setting.SharedCornerShapeType == Renrano.Type.CornerShapeType.Arc) {
                    // For arcs, the start on the opposite side of the reference is used (Right
                    // reference uses LeftStartPoint). The step is dropped when the target lies
                    // closer to it than the full pair Distance.
                    System.Drawing.PointL modStart = info.AxisRoutes.StartPoint;
                    if(info.ReferenceLine == Renrano.Type.DifferentialPairReferenceLineType.Right) {
                        modStart = info.LeftStartPoint;
                    } else if(info.ReferenceLine == Renrano.Type.DifferentialPairReferenceLineType.Left) {
                        modStart = info.RightStartPoint;
                    }
                    if(Renrano.Utility.Math.Instance.Diagonal(modStart,info.AxisRoutes.TargetPoint) < info.AxisRoutes.Distance) {
                        return;
                    }
                }
            }
            if(setting.SharedCornerShapeType == Renrano.Type.CornerShapeType.Line) {
                // For Line corners, the target is snapped by ComputeCornerPoint and splitStart is
                // reset to the axis start. So the side start chosen above only affects the guards
                // and the arc case.
                info.AxisRoutes.TargetPoint = ComputeCornerPoint(dataCore,info.AxisRoutes.TargetPoint,false);
                splitStart = info.AxisRoutes.StartPoint;
            }
            // A zero-length segment at splitStart is added first, then the segment to the target.
            // Both use the axis Distance as width, the Circle cap and the current layer.
            info.AxisRoutes.TailNode.EditingSegments.Add(new Renrano.Data.PCB.PCBTempDataManager.RouteSegment(new Renrano.Data.PCB.Route(info.AxisRoutes.ReferenceNetName,splitStart.X,splitStart.Y,splitStart.X,splitStart.Y,info.AxisRoutes.Distance,Renrano.Type.LineCapType.Circle,dataCore.Environment.CurrentLayer)));
            info.AxisRoutes.TailNode.EditingSegments.Add(new Renrano.Data.PCB.PCBTempDataManager.RouteSegment(new Renrano.Data.PCB.Route(info.AxisRoutes.ReferenceNetName,splitStart.X,splitStart.Y,info.AxisRoutes.TargetPoint.X,info.AxisRoutes.TargetPoint.Y,info.AxisRoutes.Distance,Renrano.Type.LineCapType.Circle,dataCore.Environment.CurrentLayer)));
            //軸対称
            bool isOptimized = Renrano.Command.PCB.DetailCommand.OptimizeViaStackToCreatingRouteCommand.MoveAxis(dataCore,info.AxisRoutes.TargetPoint,info.AxisRoutes.TailNode,info.NowPreDirection,false,dataCore.Environment.OldMousePoint.X,dataCore.Environment.OldMousePoint.Y);
            if(setting.SharedCornerShapeType == Renrano.Type.CornerShapeType.Line) {
                // The tail segment left after MoveAxis defines the new direction that the side
                // lines follow.
                Renrano.Data.PCB.PCBTempDataManager.RouteSegment last = info.AxisRoutes.TailNode.TailSegment;
                info.NowDirection = last.GetLineAngle();
                System.Drawing.PointL tempLeftStart = info.LeftStartPoint;
                System.Drawing.PointL tempRightStart = info.RightStartPoint;
                //左ビア線描画
                System.Drawing.PointL tempLeftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(last.GetEndPoint(), dis, info.NowDirection + angle2, false);
                System.Drawing.PointL tempRightEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(last.GetEndPoint(), dis, info.NowDirection - angle2, false);
                // Only the length to the candidate end is kept. The end is then recomputed from
                // the line's own start along NowDirection, so the side line runs parallel to the
                // axis tail.
                long lineLeftDiagonal = Renrano.Utility.Math.Instance.Diagonal(tempLeftStart,tempLeftEnd);
                tempLeftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(tempLeftStart,lineLeftDiagonal,info.NowDirection, false);

                Renrano.Data.PCB.Route left = new Renrano.Data.PCB.Route(info.NetNameL,tempLeftStart.X,tempLeftStart.Y,tempLeftEnd.X,tempLeftEnd.Y,info.LineThicknessL,Renrano.Type.LineCapType.Circle,dataCore.Environment.CurrentLayer);
                copyLList.Add(left);
                
                long lineRightDiagonal = Renrano.Utility.Math.Instance.Diagonal(tempRightStart,tempRightEnd);
                tempRightEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(tempRightStart,lineRightDiagonal,info.NowDirection, false);
                //右ビア線描画
                Renrano.Data.PCB.Route right = new Renrano.Data.PCB.Route(info.NetNameR,tempRightStart.X,tempRightStart.Y,tempRightEnd.X,tempRightEnd.Y,info.LineThicknessR,Renrano.Type.LineCapType.Circle,dataCore.Environment.CurrentLayer);
                copyRList.Add(right);
            }else {
                // Arc corners branch on the type of the tail segment's first object. Types other
                // than Route and ArcRoute leave both lists empty.
                Renrano.Data.PCB.AbstractData arc = info.AxisRoutes.TailNode.TailSegment.First();
                if(arc is Renrano.Data.PCB.Route) {
                    // With a Left reference, the left line ends exactly at the axis end. The right
                    // line ends dis * 2 to the other side, using the previous direction.
                    if(info.ReferenceLine == Renrano.Type.DifferentialPairReferenceLineType.Left) {
                        System.Drawing.PointL tempLeftEnd = arc.GetEndPoint();
                        Renrano.Data.PCB.Route left = new Renrano.Data.PCB.Route(info.NetNameL,info.LeftStartPoint.X,info.LeftStartPoint.Y,tempLeftEnd.X,tempLeftEnd.Y,info.LineThicknessL,Renrano.Type.LineCapType.Circle,dataCore.Environment.CurrentLayer);
                        copyLList.Add(left);

                        System.Drawing.PointL tempRightEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(arc.GetEndPoint(), dis * 2, info.NowPreDirection - angle2, false);
                        Renrano.Data.PCB.Route right = new Renrano.Data.PCB.Route(info.NetNameR,info.RightStartPoint.X,info.RightStartPoint.Y,tempRightEnd.X,tempRightEnd.Y,info.LineThicknessR,Renrano.Type.LineCapType.Circle,dataCore.Environment.CurrentLayer);
                        copyRList.Add(right);
                    }else if(info.ReferenceLine == Renrano.Type.DifferentialPairReferenceLineType.Center) {
                        // With a Center reference, the axis is midway, so each line ends dis to
                        // its own side of the axis end.
                        System.Drawing.PointL tempLeftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(arc.GetEndPoint(), dis, info.NowPreDirection + angle2, false);
                        System.Drawing.PointL tempRightEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(arc.GetEndPoint(), dis, info.NowPreDirection - angle2, false);
                        Renrano.Data.PCB.Route left = new Renrano.Data.PCB.Route(info.NetNameL,info.LeftStartPoint.X,info.LeftStartPoint.Y,tempLeftEnd.X,tempLeftEnd.Y,info.LineThicknessL,Renrano.Type.LineCapType.Circle,dataCore.Environment.CurrentLayer);
                        copyLList.Add(left);
                        Renrano.Data.PCB.Route right = new Renrano.Data.PCB.Route(info.NetNameR,info.RightStartPoint.X,info.RightStartPoint.Y,tempRightEnd.X,tempRightEnd.Y,info.LineThicknessR,Renrano.Type.LineCapType.Circle,dataCore.Environment.CurrentLayer);
                        copyRList.Add(right);
                    }else if(info.ReferenceLine == Renrano.Type.DifferentialPairReferenceLineType.Right) {
                        // This mirrors the Left case: the right line ends at the axis end, and the
                        // left line ends dis * 2 away.
                        System.Drawing.PointL tempLeftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(arc.GetEndPoint(), dis * 2, info.NowPreDirection + angle2, false);
                        Renrano.Data.PCB.Route left = new Renrano.Data.PCB.Route(info.NetNameL,info.LeftStartPoint.X,info.LeftStartPoint.Y,tempLeftEnd.X,tempLeftEnd.Y,info.LineThicknessL,Renrano.Type.LineCapType.Circle,dataCore.Environment.CurrentLayer);
                        copyLList.Add(left);
                        System.Drawing.PointL tempRightEnd = arc.GetEndPoint();
                        Renrano.Data.PCB.Route right = new Renrano.Data.PCB.Route(info.NetNameR,info.RightStartPoint.X,info.RightStartPoint.Y,tempRightEnd.X,tempRightEnd.Y,info.LineThicknessR,Renrano.Type.LineCapType.Circle,dataCore.Environment.CurrentLayer);
                        copyRList.Add(right);
                    }
                }else if(arc is Renrano.Data.PCB.ArcRoute) {
                    Renrano.Data.PCB.ArcRoute temp = (arc as Renrano.Data.PCB.ArcRoute);
                    // Both side arcs share this centre, so the pair stays concentric with the axis
                    // arc.
                    System.Drawing.PointL tempCenter = temp.CenterPoint();
                    if(info.ReferenceLine == Renrano.Type.DifferentialPairReferenceLineType.Left) {
                        // With a Left reference, the right arc's radius is the distance from the
                        // centre to the point dis * 2 beside the arc start.
                        System.Drawing.PointL tempLeftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(temp.GetStartPoint(), dis * 2, info.NowPreDirection - angle2, false);
                        long differenceLeft = Renrano.Utility.Math.Instance.Diagonal(tempLeftEnd, tempCenter);
                        // The right arc is built only when that radius exceeds -10. NowDirection
                        // then advances from NowPreDirection by the arc's sweep (SharedEndAngle
                        // minus SharedStartAngle).
                        if(differenceLeft > -10) {
                            info.NowDirection = Renrano.Utility.Math.Instance.NormalizeAngle(info.NowPreDirection + temp.SharedEndAngle - temp.SharedStartAngle);
                            System.Drawing.PointL tempRightEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(temp.GetEndPoint(), dis * 2, info.NowDirection - angle2, false);
                            Renrano.Data.PCB.ArcRoute right = new Renrano.Data.PCB.ArcRoute(info.NetNameR,tempCenter.X,tempCenter.Y,differenceLeft,tempLeftEnd.X,tempLeftEnd.Y,tempRightEnd.X,tempRightEnd.Y,info.LineThicknessR,temp.SharedIsClockwise,dataCore.Environment.CurrentLayer);
                            copyRList.Add(right);
                        }
                        System.Drawing.PointL tc = temp.CenterPoint();
                        System.Drawing.PointL tsp = temp.GetStartPoint();
                        System.Drawing.PointL tep = temp.GetEndPoint();
                        // The left arc copies the axis arc's centre, radius and endpoints, using
                        // the left net's name and thickness. It is added even when the right arc
                        // is skipped.
                        Renrano.Data.PCB.ArcRoute left = new Renrano.Data.PCB.ArcRoute(info.NetNameL, tc.X, tc.Y, temp.Radius, tsp.X, tsp.Y, tep.X, tep.Y, info.LineThicknessL, temp.SharedIsClockwise, dataCore.Environment.CurrentLayer);
                        copyLList.Add(left);
                    }else if(info.ReferenceLine == Renrano.Type.DifferentialPairReferenceLineType.Center) {
                        System.Drawing.PointL tempLeftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(temp.GetStartPoint(), dis, info.NowPreDirection + angle2, false);
                        System.Drawing.PointL tempRightEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(temp.GetStartPoint(), dis, info.NowPreDirection - angle2, false);
                        // Both radii start at the axis radius. Each is then moved by dis,
                        // depending on which offset start lies farther from the centre.
                        long left_sr = temp.SharedRadius, right_sr = temp.SharedRadius;
                        long differenceCenterLeft = Renrano.Utility.Math.Instance.Diagonal(tempLeftEnd, tempCenter);
                        long differenceCenterRight = Renrano.Utility.Math.Instance.Diagonal(tempRightEnd, tempCenter);
                        // The farther (outer) side gains dis and the inner side loses it. For
                        // example, with SharedRadius 500 and dis 100, the outer radius is 600 and
                        // the inner is 400.
                        if(differenceCenterLeft > differenceCenterRight) {
                            left_sr += dis;
                            right_sr -= dis;
                        } else {
                            left_sr -= dis;
                            right_sr += dis;
                        }
                        // Both arcs are added only when both radii exceed -10. For example, radius
                        // 50 with dis 100 gives an inner radius of -50, so neither arc is added
                        // and NowDirection stays unchanged.
                        if(left_sr > -10 && right_sr > -10) {
                            info.NowDirection = Renrano.Utility.Math.Instance.NormalizeAngle(info.NowPreDirection + temp.SharedEndAngle - temp.SharedStartAngle);
                            // The arc ends are placed dis to each side of the axis end, using the
                            // direction after the sweep.
                            System.Drawing.PointL tempLeftArcEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(temp.GetEndPoint(), dis, info.NowDirection + angle2, false);
                            System.Drawing.PointL tempRightArcEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(temp.GetEndPoint(), dis, info.NowDirection - angle2, false);
                            Renrano.Data.PCB.ArcRoute left = new Renrano.Data.PCB.ArcRoute(info.NetNameL,tempCenter.X,tempCenter.Y,left_sr,tempLeftEnd.X,tempLeftEnd.Y,tempLeftArcEnd.X,tempLeftArcEnd.Y,info.LineThicknessL,temp.SharedIsClockwise, dataCore.Environment.CurrentLayer);
                            copyLList.Add(left);
                            
                            Renrano.Data.PCB.ArcRoute right = new Renrano.Data.PCB.ArcRoute(info.NetNameR,tempCenter.X,tempCenter.Y,right_sr,tempRightEnd.X,tempRightEnd.Y,tempRightArcEnd.X,tempRightArcEnd.Y,info.LineThicknessR,temp.SharedIsClockwise, dataCore.Environment.CurrentLayer);
                            copyRList.Add(right);
                        }
                    } else if(info.ReferenceLine == Renrano.Type.DifferentialPairReferenceLineType.Right) {
                        // This mirrors the Left case: the left arc is rebuilt concentric at dis *
                        // 2 outward, and the right arc copies the axis arc.
                        System.Drawing.PointL tempRight = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(temp.GetStartPoint(), dis * 2, info.NowPreDirection + angle2, false);
                        long differenceLeft = Renrano.Utility.Math.Instance.Diagonal(tempRight, tempCenter);
                        if(differenceLeft > -10) {
                            info.NowDirection = Renrano.Utility.Math.Instance.NormalizeAngle(info.NowPreDirection + temp.SharedEndAngle - temp.SharedStartAngle);
                            System.Drawing.PointL tempLeftEnd = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(temp.GetEndPoint(), dis * 2, info.NowDirection + angle2, false);
                            Renrano.Data.PCB.ArcRoute left = new Renrano.Data.PCB.ArcRoute(info.NetNameL,tempCenter.X,tempCenter.Y,differenceLeft,tempRight.X,tempRight.Y,tempLeftEnd.X,tempLeftEnd.Y,info.LineThicknessL,temp.SharedIsClockwise, dataCore.Environment.CurrentLayer);
                            copyLList.Add(left);
                        }
                        System.Drawing.PointL tc = temp.CenterPoint();
                        System.Drawing.PointL tsp = temp.GetStartPoint();
                        System.Drawing.PointL tep = temp.GetEndPoint();
                        Renrano.Data.PCB.ArcRoute right = new Renrano.Data.PCB.ArcRoute(info.NetNameR,tc.X,tc.Y,temp.Radius,tsp.X,tsp.Y,tep.X,tep.Y,info.LineThicknessR,temp.SharedIsClockwise, dataCore.Environment.CurrentLayer);
                        copyRList.Add(right);
                    }
                }
            }
            // RouteSelectedObjects runs on the side lists only when MoveAxis reported no
            // optimization.
            if(!isOptimized) {
                RouteSelectedObjects(dataCore,copyLList);
                RouteSelectedObjects(dataCore,copyRList);
            }
            // The pair segments are processed before being stored in info and added to the
            // temporary objects, so later steps and drawing see the same lists. Either list may be
            // empty here.
            RouteDifferentialPairSegments(dataCore, copyLList, copyRList);
            info.AddSegmentL(copyLList);
            info.AddSegmentR(copyRList);
            foreach(var obj in copyLList) {
                dataCore.TempDataManager.Objects.Add(obj);
            }
            foreach(var obj in copyRList) {
                dataCore.TempDataManager.Objects.Add(obj);
            }
    }
}
