/*
 * Builds one step of a differential pair route around a shared axis route stored in the temp
 * environment's DifferentialPairMultipleInfo. It first corrects the axis target, appends two
 * segments to the axis tail node and calls MoveAxis. It then reads the tail node's pre-tail and
 * tail segments to lay left and right traces, each offset from the axis by half the pair distance.
 * Line corner mode makes straight and diagonal legs, and the other corner shape makes offset lines
 * and concentric arcs. The two trace lists then go to RouteSelectedObjects (only when MoveAxis
 * returned false) and RouteDifferentialPairSegments, and are stored in the pair info and the temp
 * object list. Start points, directions and the axis target in the pair info are read and
 * rewritten along the way.
 */
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Data.PCB;
using Renrano.Command.PCB.DetailCommand;

/// <summary>
/// 差動ルート追加コマンド
/// </summary>
internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
	/// <summary>
	/// Several checks return early, before anything is added to the tail node or the temp objects,
	/// so such a move leaves the route unchanged.
	/// </summary>
	private void RouteDifferentialPair(IPCBDataCore p)
	{
		// These angle constants are compared with, added to and subtracted from values from
		// GetAngleOfRightAngledTriangle and NormalizeAngle, so they must use the same units as
		// those methods.
		const long angle45 = 45000000000L;
		const long angle90 = 90000000000L;
		const long angle180 = 180000000000L;
		const long angle270 = 270000000000L;
		// The mode setting's SharedCornerShapeType chooses the whole path: Line takes the straight
		// and diagonal branches, and any other value takes the arc branches.
		AbstractModeSetting modeSetting = p.Environment.GetModeSetting(p.CommandManager.CurrentType);

		// The pair info is shared state: this method rewrites its axis target, NowDirection,
		// NowPreDirection and, in the arc branch, both start points.
		DifferentialPairMultipleInfo differentialPairInfo = p.Environment.TempEnv.RouteDifferentialPairInfo;
		// The left and right lists collect the new traces for NetNameL and NetNameR until the
		// final hand-off at the end of the method.
		List<AbstractData> tempLeftSegment = new List<AbstractData>();
		List<AbstractData> tempRightSegment = new List<AbstractData>();

		// Each trace lies centerDistance to one side of the axis. For example, a Distance of 200
		// gives 100 per side, and 201 truncates to 100.
		long centerDistance = differentialPairInfo.AxisRoutes.Distance / 2L;

		// circleAdjustment is the threshold that the sideways and forward offsets below are
		// measured against. For example, Miter 2 with LineThicknessL 50 gives 100.
		double circleAdjustment = differentialPairInfo.AxisRoutes.Miter * differentialPairInfo.LineThicknessL;

		// isUnder45 is true when the angle from the axis start to the axis target, taken relative
		// to NowPreDirection and normalized, is below angle180. It picks the reference side
		// (left or right start) in several later branches.
		bool isUnder45 = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(differentialPairInfo.AxisRoutes.StartPoint, differentialPairInfo.AxisRoutes.TargetPoint) - differentialPairInfo.NowPreDirection) < angle180;

		// targetPoint is what MoveAxis receives. It keeps the shifted value only when
		// isAddMedianInOldLeftSegment is set. Otherwise it is replaced by the corner-adjusted axis
		// target.
		PointL targetPoint = differentialPairInfo.AxisRoutes.TargetPoint;
		// The flag records that an extra leg is inserted. It is passed to ComputeCornerPoint and
		// later enables the cleanup legs in the Line branch.
		bool isAddMedianInOldLeftSegment = false;
		
		// With a via, every target adjustment is skipped and the axis target goes straight to
		// ComputeCornerPoint.
		if (!differentialPairInfo.HasVia)
		{ 
			if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
			{
				// The reference start is the left or right start point when ReferenceLine names
				// one, and otherwise the axis start.
				PointL startPoint = differentialPairInfo.AxisRoutes.StartPoint;
				if (differentialPairInfo.ReferenceLine == DifferentialPairReferenceLineType.Left) startPoint = differentialPairInfo.LeftStartPoint;
				else if (differentialPairInfo.ReferenceLine == DifferentialPairReferenceLineType.Right) startPoint = differentialPairInfo.RightStartPoint;
				long angle = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(startPoint, differentialPairInfo.AxisRoutes.TargetPoint) - differentialPairInfo.NowPreDirection);
				// An angle from angle90 through angle270 inclusive means the target
				// lies behind the current direction, so nothing is drawn for this move.
				if (angle >= angle90 && angle <= angle270) return;

				// nowDifDir is the turn already made, measured from InitialDirection to
				// NowPreDirection.
				long nowDifDir = Math.Instance.NormalizeAngle(differentialPairInfo.NowPreDirection - differentialPairInfo.InitialDirection);
				// This branch applies only when the current direction differs from the initial one
				// by exactly angle90 or angle270, and the target lies on the matching
				// side of angle180.
				if((nowDifDir == angle90 && angle < angle180) || (nowDifDir == angle270 && angle > angle180))
				{
					// The reference side is the left start when isUnder45 is set and the right
					// start otherwise. preAddPoint comes from CalcDiffPairEndPoint with angle180.
					PointL preAddPoint = CalcDiffPairEndPoint(p, isUnder45, true, angle180);
					PointL referenceStartPoint = isUnder45 ? differentialPairInfo.LeftStartPoint : differentialPairInfo.RightStartPoint;
					//増幅点と始点までの距離
					long addPointDis = Math.Instance.Diagonal(referenceStartPoint, preAddPoint);
					//preAddPointの角度
					angle = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(referenceStartPoint, preAddPoint) - differentialPairInfo.NowPreDirection);
					// addLen is the sideways part of the distance to preAddPoint, across
					// NowPreDirection. For example, 300 at an angle whose sine is 0.5 gives 150,
					// which exceeds a circleAdjustment of 100 by 50.
					double addLen = System.Math.Abs(addPointDis * Math.ToSin(angle));
					//線を入れるか
					if (addLen > circleAdjustment)
					{
						// The flag is set here so that the later ComputeCornerPoint call and the
						// cleanup know that targetPoint was shifted away from the axis target.
						isAddMedianInOldLeftSegment = true;
						// The target is moved by the excess over circleAdjustment along
						// InitialDirection, then by centerDistance diagonally toward the reference
						// side. The sign of the angle45 offset follows isUnder45.
						targetPoint = Math.Instance.GetPointOfRightAngledTriangle(preAddPoint, (long)(addLen - circleAdjustment), differentialPairInfo.InitialDirection, false);
						if (isUnder45) targetPoint = Math.Instance.GetPointOfRightAngledTriangle(targetPoint, centerDistance, differentialPairInfo.NowPreDirection - angle45, false);
						else targetPoint = Math.Instance.GetPointOfRightAngledTriangle(targetPoint, centerDistance, differentialPairInfo.NowPreDirection + angle45, false);
					}
					
					// addCos is the forward part of the same distance along NowPreDirection. When
					// it is shorter than circleAdjustment plus centerDistance, the targets are
					// pushed forward by the shortfall. For example, 100 plus 100 minus 150 pushes
					// by 50.
					double addCos = addPointDis * Math.ToCos(angle);
					if(addCos < (circleAdjustment + centerDistance))
					{
						// targetPoint and the axis target move by the same amount in the same
						// direction, so the shift made above is kept between them.
						targetPoint = Math.Instance.GetPointOfRightAngledTriangle(targetPoint, (long)((circleAdjustment + centerDistance) - addCos), differentialPairInfo.NowPreDirection, false);
						differentialPairInfo.AxisRoutes.TargetPoint = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.AxisRoutes.TargetPoint, (long)((circleAdjustment + centerDistance) - addCos), differentialPairInfo.NowPreDirection, false);
					}
				}
				else if (nowDifDir != angle90 && nowDifDir != angle270)
				{
					// For turns other than angle90 or angle270, the method returns when either
					// start point is closer to the axis target than the pair Distance.
					long leftDis = Math.Instance.Diagonal(differentialPairInfo.LeftStartPoint, differentialPairInfo.AxisRoutes.TargetPoint);
					long rightDis = Math.Instance.Diagonal(differentialPairInfo.RightStartPoint, differentialPairInfo.AxisRoutes.TargetPoint);
					if(leftDis < differentialPairInfo.AxisRoutes.Distance || rightDis < differentialPairInfo.AxisRoutes.Distance) return;
				}
			}
			else
			{
				// In non-Line mode the angles are measured from InitialDirection, not from
				// NowPreDirection, and the start point is chosen by isUnder45.
				PointL thisStartPoint = isUnder45 ? differentialPairInfo.LeftStartPoint : differentialPairInfo.RightStartPoint;
				PointL preAddPoint = CalcDiffPairEndPoint(p, isUnder45, true, angle180);
				long preAngle = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(thisStartPoint, preAddPoint) - differentialPairInfo.InitialDirection);
				long addPointDis = Math.Instance.Diagonal(thisStartPoint, preAddPoint);
				long angle = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(thisStartPoint, differentialPairInfo.AxisRoutes.TargetPoint) - differentialPairInfo.InitialDirection);
				// Strictly between angle90 and angle270 the target is behind InitialDirection. The
				// move is dropped unless preAddPoint's sideways offset reaches Distance. Otherwise
				// preAddPoint is recomputed with -angle90 and the flag is set.
				if (angle > angle90 && angle < angle270)
				{
					if (System.Math.Abs(addPointDis * Math.ToSin(preAngle)) < differentialPairInfo.AxisRoutes.Distance) return;
					preAddPoint = CalcDiffPairEndPoint(p, isUnder45, true, -angle90);
					addPointDis = Math.Instance.Diagonal(thisStartPoint, preAddPoint);
					isAddMedianInOldLeftSegment = true;
					targetPoint = ComputeCornerPoint(p, differentialPairInfo.AxisRoutes.TargetPoint, isAddMedianInOldLeftSegment);
				}
				else
				{
					// addPointSin holds the forward (cosine) part of the distance to preAddPoint.
					// A negative value means preAddPoint is behind the start, and the axis target
					// moves forward by its size. For example, -40 moves it by 40.
					double addPointSin = addPointDis * Math.ToCos(preAngle);
					if (addPointSin < 0d)
					{
						differentialPairInfo.AxisRoutes.TargetPoint = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.AxisRoutes.TargetPoint, (long)-addPointSin, differentialPairInfo.InitialDirection, false);
					}
				}
			}
		}

		// Every path that reaches this point corner-adjusts the axis target. Without the flag,
		// targetPoint follows that result.
		differentialPairInfo.AxisRoutes.TargetPoint = ComputeCornerPoint(p, differentialPairInfo.AxisRoutes.TargetPoint, isAddMedianInOldLeftSegment);
		if (!isAddMedianInOldLeftSegment) targetPoint = differentialPairInfo.AxisRoutes.TargetPoint;

		// The first segment has zero length at the axis start, and the second runs from the start
		// to the corrected target. Both use Distance as the width and a circle cap.
		differentialPairInfo.AxisRoutes.TailNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(
			new Route(differentialPairInfo.AxisRoutes.ReferenceNetName,
				differentialPairInfo.AxisRoutes.StartPoint.X, differentialPairInfo.AxisRoutes.StartPoint.Y,
				differentialPairInfo.AxisRoutes.StartPoint.X, differentialPairInfo.AxisRoutes.StartPoint.Y,
				differentialPairInfo.AxisRoutes.Distance, LineCapType.Circle, p.Environment.CurrentLayer)));
		differentialPairInfo.AxisRoutes.TailNode.EditingSegments.Add(new PCBTempDataManager.RouteSegment(
			new Route(differentialPairInfo.AxisRoutes.ReferenceNetName,
				differentialPairInfo.AxisRoutes.StartPoint.X, differentialPairInfo.AxisRoutes.StartPoint.Y,
				differentialPairInfo.AxisRoutes.TargetPoint.X, differentialPairInfo.AxisRoutes.TargetPoint.Y,
				differentialPairInfo.AxisRoutes.Distance, LineCapType.Circle, p.Environment.CurrentLayer)));
		// axisMoved is the result of MoveAxis. Only when it is false are the generated traces passed to
		// RouteSelectedObjects.
		bool axisMoved = OptimizeViaStackToCreatingRouteCommand.MoveAxis(p, targetPoint, differentialPairInfo.AxisRoutes.TailNode, differentialPairInfo.NowPreDirection, false, p.Environment.OldMousePoint.X, p.Environment.OldMousePoint.Y);

		// The pre-tail and tail segments read below are the state of the tail node after MoveAxis
		// has run.
		if (modeSetting.SharedCornerShapeType == CornerShapeType.Line) //斜線でつなぐ
		{
			PCBTempDataManager.RouteSegment newRoute = differentialPairInfo.AxisRoutes.TailNode.PreTailSegment;
			// Only the first element of each segment supplies the length and angle used for the
			// offset geometry.
			long len = newRoute.First().GetLength();
			long preAngle = newRoute.GetLineAngle();
			PCBTempDataManager.RouteSegment tailRoute = differentialPairInfo.AxisRoutes.TailNode.TailSegment;
			long tailLen = tailRoute.First().GetLength();
			long tailAngle = tailRoute.First().GetLineAngle();

			/**
			 * この作業は、斜め部分の線を作る作業を行います。
			 * 終点の角度と、末尾の角度が異なっている場合は、平行四辺形等で綺麗な線にならないため、そこを修正しています。
			 */
			if (len == 0 && tailLen == 0) return;
			// When there is no pre-tail length, or the tail is no longer than centerDistance, a
			// single straight trace per side is laid along the direction of the longer segment.
			if(len == 0 || tailLen <= centerDistance)
			{
				differentialPairInfo.NowDirection = len > tailLen ? preAngle : tailAngle;

				// The end point is offset sideways by centerDistance, and its distance from the
				// start is then laid along NowDirection. The trace therefore keeps that length but
				// runs exactly in NowDirection.
				PointL tempPointL = tailRoute.GetEndPoint();
				// A tail shorter than centerDistance with a longer pre-tail uses the pre-tail end
				// instead, matching the direction chosen above.
				if (tailLen < centerDistance && len > tailLen) tempPointL = newRoute.GetEndPoint();
				tempPointL = Math.Instance.GetPointOfRightAngledTriangle(tempPointL, centerDistance, differentialPairInfo.NowDirection + angle90, false);
				long pLen = Math.Instance.Diagonal(differentialPairInfo.LeftStartPoint, tempPointL);
				tempPointL = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.LeftStartPoint, pLen, differentialPairInfo.NowDirection, false);
				Route lRoute = new Route(differentialPairInfo.NetNameL, differentialPairInfo.LeftStartPoint.X, differentialPairInfo.LeftStartPoint.Y, tempPointL.X, tempPointL.Y, differentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer);
				tempLeftSegment.Add(lRoute);

				tempPointL = Math.Instance.GetPointOfRightAngledTriangle(tailRoute.GetEndPoint(), centerDistance, differentialPairInfo.NowDirection - angle90, false);
				if(tailLen < centerDistance && len > tailLen) tempPointL = Math.Instance.GetPointOfRightAngledTriangle(newRoute.GetEndPoint(), centerDistance, differentialPairInfo.NowDirection - angle90, false);
				long pLen2 = Math.Instance.Diagonal(differentialPairInfo.RightStartPoint, tempPointL);
				tempPointL = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.RightStartPoint, pLen2, differentialPairInfo.NowDirection, false);
				Route rRoute = new Route(differentialPairInfo.NetNameR, differentialPairInfo.RightStartPoint.X, differentialPairInfo.RightStartPoint.Y, tempPointL.X, tempPointL.Y, differentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer);
				tempRightSegment.Add(rRoute);

			}
			else
			{
				// In the longer case each trace runs parallel to the pre-tail to a corner, then
				// follows the tail's first element to its offset end.
				differentialPairInfo.NowDirection = tailAngle;

				PointL tempLeft = Math.Instance.GetPointOfRightAngledTriangle(newRoute.GetEndPoint(), centerDistance, differentialPairInfo.NowPreDirection + angle90, false);
				long pLen = Math.Instance.Diagonal(differentialPairInfo.LeftStartPoint, tempLeft);
				tempLeft = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.LeftStartPoint, pLen, differentialPairInfo.NowPreDirection, false);

				PointL tempRight = Math.Instance.GetPointOfRightAngledTriangle(newRoute.GetEndPoint(), centerDistance, differentialPairInfo.NowPreDirection - angle90, false);
				long pLen2 = Math.Instance.Diagonal(differentialPairInfo.RightStartPoint, tempRight);
				tempRight = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.RightStartPoint, pLen2, differentialPairInfo.NowPreDirection, false);

				// GetQuadrantSide and ComputeOffsetPoints together give the corners. Type1 becomes
				// the left corner and Type2 the right, replacing the parallel estimates.
				long quadrantSide = GetQuadrantSide(differentialPairInfo.NowPreDirection, isUnder45);

				PointL leftTailStart = Math.Instance.GetPointOfRightAngledTriangle(tailRoute.First().GetStartPoint(), centerDistance, differentialPairInfo.NowDirection + angle90, false);
				PointL rightTailStart = Math.Instance.GetPointOfRightAngledTriangle(tailRoute.First().GetStartPoint(), centerDistance, differentialPairInfo.NowDirection - angle90, false);

				var cornerPoints = ComputeOffsetPoints(differentialPairInfo, quadrantSide, differentialPairInfo.NowPreDirection, tempLeft, tempRight, leftTailStart, rightTailStart);
				tempLeft.X = cornerPoints.Type1.X;
				tempLeft.Y = cornerPoints.Type1.Y;
				tempRight.X = cornerPoints.Type2.X;
				tempRight.Y = cornerPoints.Type2.Y;

				PointL lastPoint = Math.Instance.GetPointOfRightAngledTriangle(tailRoute.First().GetEndPoint(), centerDistance, differentialPairInfo.NowDirection + angle90, false);

				Route lRoute = new Route(differentialPairInfo.NetNameL, differentialPairInfo.LeftStartPoint.X, differentialPairInfo.LeftStartPoint.Y, tempLeft.X, tempLeft.Y, differentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer);
				//左
				if (lRoute.GetLineAngle() != differentialPairInfo.NowPreDirection)
				{
					AbstractData data = differentialPairInfo.LeftTailSegment;
					if(data != null) 
					{
						data.SharedEndPointX = tempLeft.X;
						data.SharedEndPointY = tempLeft.Y;
					}
				}
				else
				{
					tempLeftSegment.Add(lRoute);
				}

				// This second leg joins the corner to the left offset of the tail's first end, and
				// it is added in both cases.
				Route lRoute2 = new Route(differentialPairInfo.NetNameL, tempLeft.X, tempLeft.Y, lastPoint.X, lastPoint.Y, differentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer);
				tempLeftSegment.Add(lRoute2);

				PointL lastPoint2 = Math.Instance.GetPointOfRightAngledTriangle(tailRoute.First().GetEndPoint(), centerDistance, differentialPairInfo.NowDirection - angle90, false);
				Route rRoute = new Route(differentialPairInfo.NetNameR, differentialPairInfo.RightStartPoint.X, differentialPairInfo.RightStartPoint.Y, tempRight.X, tempRight.Y, differentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer);

				//右
				if (rRoute.GetLineAngle() != differentialPairInfo.NowPreDirection)
				{
					AbstractData data = differentialPairInfo.RightTailSegment;
					if (data != null)
					{
						data.SharedEndPointX = tempRight.X;
						data.SharedEndPointY = tempRight.Y;
					}
				}
				else
				{
					tempRightSegment.Add(rRoute);
				}
				Route rRoute2 = new Route(differentialPairInfo.NetNameR, tempRight.X, tempRight.Y, lastPoint2.X, lastPoint2.Y, differentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer);
				tempRightSegment.Add(rRoute2);

				//円で入れた時の後始末
				if (isAddMedianInOldLeftSegment && tailRoute.Count > 1)
				{
					differentialPairInfo.NowPreDirection = differentialPairInfo.NowDirection;
					differentialPairInfo.NowDirection = tailRoute.Last().GetLineAngle();
					// This overwrites the value just read from the tail's last segment.
					// NowDirection ends up opposite the initial direction by angle180.
					differentialPairInfo.NowDirection = Renrano.Utility.Math.Instance.NormalizeAngle(differentialPairInfo.InitialDirection - angle180);

					//角度調整用のポイント
					PointL leftTailEnd = Math.Instance.GetPointOfRightAngledTriangle(tailRoute.Last().GetEndPoint(), centerDistance, differentialPairInfo.NowDirection + angle90, false);
					PointL rightTailEnd = Math.Instance.GetPointOfRightAngledTriangle(tailRoute.Last().GetEndPoint(), centerDistance, differentialPairInfo.NowDirection - angle90, false);
					// StreetSkew is the default, and SkewStreet is used when NowPreDirection is
					// diagonal. The name is passed as a string to AddBrokenRouteSegments.
					LineBrokenType broken = LineBrokenType.StreetSkew;
					if (RouteMultipleCommand2.GetInstance().IsDiagonalAngle(differentialPairInfo.NowPreDirection)) broken = LineBrokenType.SkewStreet;
					//最後から1つ前の点までを調整するルートを作る
					if (isUnder45)
					{
						Route route = new Route(differentialPairInfo.NetNameL, lRoute2.SharedEndPointX, lRoute2.SharedEndPointY, leftTailEnd.X, leftTailEnd.Y, differentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer);
						tempLeftSegment.Add(route);
						AddBrokenRouteSegments(p, rRoute2.GetEndPoint(), rightTailEnd, differentialPairInfo.NetNameR, differentialPairInfo.LineThicknessR, broken.ToString(), tempRightSegment);
					}
					else
					{
						Route rRoute3 = new Route(differentialPairInfo.NetNameR, rRoute2.SharedEndPointX, rRoute2.SharedEndPointY, rightTailEnd.X, rightTailEnd.Y, differentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer);
						tempRightSegment.Add(rRoute3);
						AddBrokenRouteSegments(p, lRoute2.GetEndPoint(), leftTailEnd, differentialPairInfo.NetNameL, differentialPairInfo.LineThicknessL, broken.ToString(), tempLeftSegment);
					}
				}

			}
		}
		else //円弧でつなぐ
		{
			// Arc mode walks every element of the pre-tail, so the traces follow each straight
			// piece and arc of the axis in order.
			PCBTempDataManager.RouteSegment lSegment = differentialPairInfo.AxisRoutes.TailNode.PreTailSegment;
			PCBTempDataManager.RouteSegment tSegment = differentialPairInfo.AxisRoutes.TailNode.TailSegment;

			bool isWrote = false;

			for(int i = 0; i < lSegment.Count; i++)
			{
				AbstractData segment = lSegment[i];
				if(segment is Route)
				{
					// Zero-length routes are skipped because they give no usable direction.
					if (Math.Instance.Diagonal(segment.GetStartPoint(), segment.GetEndPoint()) > 0)
					{
						long segmentAngle = segment.GetLineAngle();
						// NowPreDirection in effect becomes this segment's angle, and NowDirection
						// copies it.
						differentialPairInfo.NowPreDirection = segmentAngle != differentialPairInfo.NowPreDirection ? segmentAngle : differentialPairInfo.NowPreDirection;
						differentialPairInfo.NowDirection = differentialPairInfo.NowPreDirection;
						PointL leftPoint = Math.Instance.GetPointOfRightAngledTriangle(segment.GetEndPoint(), centerDistance, segment.GetLineAngle() + angle90, false);
						long lLen = Math.Instance.Diagonal(differentialPairInfo.LeftStartPoint, leftPoint);
						leftPoint = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.LeftStartPoint, lLen, differentialPairInfo.NowPreDirection, false);
						PointL rightPoint = Math.Instance.GetPointOfRightAngledTriangle(segment.GetEndPoint(), centerDistance, segment.GetLineAngle() - angle90, false);
						long rLen = Math.Instance.Diagonal(differentialPairInfo.RightStartPoint, rightPoint);
						rightPoint = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.RightStartPoint, rLen, differentialPairInfo.NowPreDirection, false);

						Route lastLRoute = new Route(differentialPairInfo.NetNameL, differentialPairInfo.LeftStartPoint.X, differentialPairInfo.LeftStartPoint.Y, leftPoint.X, leftPoint.Y, differentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer);
						tempLeftSegment.Add(lastLRoute);

						// Both start points advance to the new ends, so the next element continues
						// each trace from where this one stopped.
						differentialPairInfo.LeftStartPoint = leftPoint;
						Route lastRRoute = new Route(differentialPairInfo.NetNameR, differentialPairInfo.RightStartPoint.X, differentialPairInfo.RightStartPoint.Y, rightPoint.X, rightPoint.Y, differentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer);
						tempRightSegment.Add(lastRRoute);
						differentialPairInfo.RightStartPoint = rightPoint;
						isWrote = true;
					}
				}
				else if(segment is ArcRoute)
				{
					ArcRoute arc = segment as ArcRoute;
					PointL centerPoint = arc.CenterPoint();
					long leftRadius = arc.SharedRadius;
					long rightRadius = arc.SharedRadius;
					// The start point farther from the centre is on the outer side. For example,
					// radius 500 with centerDistance 100 gives 600 outside and 400 inside.
					if (Math.Instance.Diagonal(differentialPairInfo.LeftStartPoint, centerPoint) > Math.Instance.Diagonal(differentialPairInfo.RightStartPoint, centerPoint))
					{
						leftRadius += centerDistance;
						rightRadius -= centerDistance;
					}
					else
					{
						leftRadius -= centerDistance;
						rightRadius += centerDistance;
					}

					// Each offset radius is the axis radius plus or minus half the pair distance.
					// The arc pair is drawn only when both stay above zero, so a tight axis
					// arc whose inner radius is zero or less skips this arc.
					if (leftRadius > 0 && rightRadius > 0)
					{
						// The exit direction is the entry direction plus the arc's sweep, from
						// SharedEndAngle minus SharedStartAngle. It is used for both arc end
						// offsets.
						differentialPairInfo.NowDirection = Math.Instance.NormalizeAngle(differentialPairInfo.NowPreDirection + arc.SharedEndAngle - arc.SharedStartAngle);
						PointL leftPoint = Math.Instance.GetPointOfRightAngledTriangle(arc.GetEndPoint(), centerDistance, differentialPairInfo.NowDirection + angle90, false);
						PointL rightPoint = Math.Instance.GetPointOfRightAngledTriangle(arc.GetEndPoint(), centerDistance, differentialPairInfo.NowDirection - angle90, false);

						// The two arcs share the axis arc's centre and winding and differ only in
						// radius, net, thickness and end points.
						ArcRoute lRoute = new ArcRoute(differentialPairInfo.NetNameL, centerPoint.X, centerPoint.Y, leftRadius, differentialPairInfo.LeftStartPoint.X, differentialPairInfo.LeftStartPoint.Y, leftPoint.X, leftPoint.Y, differentialPairInfo.LineThicknessL, arc.SharedIsClockwise, p.Environment.CurrentLayer);
						tempLeftSegment.Add(lRoute);

						ArcRoute rRoute = new ArcRoute(differentialPairInfo.NetNameR, centerPoint.X, centerPoint.Y, rightRadius, differentialPairInfo.RightStartPoint.X, differentialPairInfo.RightStartPoint.Y, rightPoint.X, rightPoint.Y, differentialPairInfo.LineThicknessR, arc.SharedIsClockwise, p.Environment.CurrentLayer);
						tempRightSegment.Add(rRoute);
						isWrote = true;
					}
				}
			}

			// The final legs are added only when the tail segment has a non-zero length.
			if ((Math.Instance.Diagonal(tSegment.GetStartPoint(), tSegment.GetEndPoint()) > 0))
			{
				PointL leftFinalStart = Math.Instance.GetPointOfRightAngledTriangle(tSegment.GetStartPoint(), centerDistance, differentialPairInfo.NowDirection + angle90, false);
				PointL rightFinalStart = Math.Instance.GetPointOfRightAngledTriangle(tSegment.GetStartPoint(), centerDistance, differentialPairInfo.NowDirection - angle90, false);

				//円弧が書けなかった時の処理
				if (isWrote == false)
				{
					differentialPairInfo.NowDirection = tSegment.GetLineAngle();
					if (isUnder45)
					{
						rightFinalStart = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.LeftStartPoint, differentialPairInfo.AxisRoutes.Distance, differentialPairInfo.NowDirection - angle90, false);
						AddPairArcRoute(p, differentialPairInfo.LeftStartPoint, differentialPairInfo.RightStartPoint, rightFinalStart, differentialPairInfo.NetNameR, differentialPairInfo.LineThicknessR, !isUnder45, tempRightSegment);
						leftFinalStart = differentialPairInfo.LeftStartPoint;
					}
					else
					{
						leftFinalStart = Math.Instance.GetPointOfRightAngledTriangle(differentialPairInfo.RightStartPoint, differentialPairInfo.AxisRoutes.Distance, differentialPairInfo.NowDirection + angle90, false);
						AddPairArcRoute(p, differentialPairInfo.RightStartPoint, differentialPairInfo.LeftStartPoint, leftFinalStart, differentialPairInfo.NetNameL, differentialPairInfo.LineThicknessL, !isUnder45, tempLeftSegment);
						rightFinalStart = differentialPairInfo.RightStartPoint;
					}
				}

				// Both final legs end centerDistance to either side of the tail end, across the
				// current NowDirection.
				PointL lastPoint = Math.Instance.GetPointOfRightAngledTriangle(tSegment.GetEndPoint(), centerDistance, differentialPairInfo.NowDirection + angle90, false);
				PointL lastPoint2 = Math.Instance.GetPointOfRightAngledTriangle(tSegment.GetEndPoint(), centerDistance, differentialPairInfo.NowDirection - angle90, false);

				Route finalLRoute = new Route(differentialPairInfo.NetNameL, leftFinalStart.X, leftFinalStart.Y, lastPoint.X, lastPoint.Y, differentialPairInfo.LineThicknessL, LineCapType.Circle, p.Environment.CurrentLayer);
				tempLeftSegment.Add(finalLRoute);

				Route finalRRoute = new Route(differentialPairInfo.NetNameR, rightFinalStart.X, rightFinalStart.Y, lastPoint2.X, lastPoint2.Y, differentialPairInfo.LineThicknessR, LineCapType.Circle, p.Environment.CurrentLayer);
				tempRightSegment.Add(finalRRoute);
			}
		}

		// RouteSelectedObjects is skipped when MoveAxis returned true, but the later steps still
		// run.
		if (!axisMoved)
		{
			RouteSelectedObjects(p, tempLeftSegment);
			RouteSelectedObjects(p, tempRightSegment);
		}

		// The lists are handed to RouteDifferentialPairSegments, then stored in the pair info, and
		// only then added to the temp object list for display.
		RouteDifferentialPairSegments(p, tempLeftSegment, tempRightSegment);

		differentialPairInfo.AddSegmentL(tempLeftSegment);
		differentialPairInfo.AddSegmentR(tempRightSegment);

		foreach(AbstractData route in tempLeftSegment) p.TempDataManager.Objects.Add(route);
		foreach(AbstractData route in tempRightSegment) p.TempDataManager.Objects.Add(route);
	}
}
