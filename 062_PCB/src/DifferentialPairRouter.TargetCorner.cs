/*
 * Works out how a differential pair (a left line, a right line and a centre axis) turns at a
 * corner while it is being routed. It reads and updates the shared routing state in
 * `item.Environment.TempEnv.RouteDifferentialPairInfo`: start points, tail segments,
 * `NowPreDirection`/`NowDirection` and the line-broken type. It then picks one of three branches:
 * the 45° broken types, the 90° broken types, or a line-shaped corner. Each branch finds which
 * side the target lies on relative to the current heading, then lengthens, shortens or adds tail
 * segments so both lines turn in step. New left and right segments collect in two lists that are
 * committed at the end; early returns skip that commit.
 */
using Renrano.Command.PCB;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using static Renrano.Data.PCB.PCBTempDataManager;
using Math = Renrano.Utility.Math;

internal sealed partial class DifferentialPairRouter : DetailCommandBase
{
	/// <summary>
	/// `diff` is not read in this body. Only the 45° branch recurses into the longer overload of
	/// the same name and into `RouteDifferentialPairBend`; the 90° branch calls the bend alone, and
	/// the line-corner branch edits segments directly.
	/// </summary>
	private void RouteDifferentialPairCorner(IPCBDataCore item, long diff)
	{
		// Angles are long integers scaled by 10^9 per degree, so 90° is 90,000,000,000. These
		// thresholds are compared against `NormalizeAngle` results, which the comparisons below
		// treat as lying in 0..360°, with 0 meaning straight ahead.
		long angleCriterionStreet = 45 * 1000000000L;
		long angleCriterionO = 90 * 1000000000L;
		long angleCriterionRightO = 135 * 1000000000L;
		long angleCriterionHalf = 180 * 1000000000L;
		long angleCriterionLeftO = 270 * 1000000000L;
		long angleCriterionLeft45 = 315 * 1000000000L;
		// `modeSetting` is the live setting object for the current command type. The 45° branch
		// writes `SharedLineBrokenType` back into it.
		var modeSetting = item.Environment.GetModeSetting(item.CommandManager.CurrentType);
		var pairRoute = item.Environment.TempEnv.RouteDifferentialPairInfo;
		// Arc corners return before anything else happens, including the segment clear below.
		if (modeSetting.SharedCornerShapeType == CornerShapeType.Arc)
		{
			return;
		}
		if (!pairRoute.CreationStarted)
		{
			// Segments left over from an earlier preview are discarded until creation has started.
			ClearDifferentialPairSegments(item);
		}
		// Both lists gather new segments from every helper called below. They reach the design
		// only through `CommitDifferentialPairSegments` at the very end, so any early return drops
		// them.
		var addListL = new List<AbstractData>();
		var addListR = new List<AbstractData>();
		var preDirection = pairRoute.NowPreDirection;
		// Integer division: a `Distance` of 201 gives 100.
		var halfDistance = pairRoute.AxisRoutes.Distance / 2;//幅の半分も加算するのでその１/２
		// The cast makes the multiply 64-bit. A `Miter` of 2 and a left thickness of 150 give 300.
		// The value serves as a length threshold and as part of the pull-back limits below.
		var adjustmentLength = (long)pairRoute.AxisRoutes.Miter * pairRoute.LineThicknessL;

		//終端ルート
		var tailRouteAxis = pairRoute.AxisRoutes.TailSegment;
		var tailRouteLeft = pairRoute.LeftTailSegment;
		var tailRouteRight = pairRoute.RightTailSegment;
		// True only when the axis, left and right tails all exist and are `Route`s. The shortening
		// steps below edit all three, so they depend on this.
		bool isTailRoute = tailRouteAxis is not null and Route && tailRouteLeft is not null and Route && tailRouteRight is not null and Route;

		// 45° mode. The pair may turn by 45° (`isTouch`) or by 90° (`isAdSwap`). Tails may be
		// shortened so the turning-side line clears its compare point.
		if (modeSetting.SharedLineBrokenType == LineBrokenType.SkewStreet || modeSetting.SharedLineBrokenType == LineBrokenType.StreetSkew)
		{

			//始点から終点までの角度を出して終端で分岐を選択する(L,Rから終端までの直線ルートが存在するか)
			PointL startPoint = pairRoute.AxisRoutes.StartPoint;
			// The bearing is measured from whichever line is the reference: the axis for `Center`,
			// otherwise the left or right start.
			if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Right)
			{
				startPoint = pairRoute.RightStartPoint;
			}
			else if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Left)
			{
				startPoint = pairRoute.LeftStartPoint;
			}
			// Bearing of the target relative to the current heading. For example, 0 means dead
			// ahead and 180° means directly behind.
			double angleLeftStart = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(startPoint, pairRoute.AxisRoutes.TargetPoint) - pairRoute.NowPreDirection);
			// The stop and too-close exits apply only when no via is present.
			if (pairRoute.HasVia is false)
			{
				//始点から終点までの角度を出して終端で分岐を選択する(L,Rから終端までの直線ルートが存在するか)
				if (angleLeftStart > angleCriterionO && angleLeftStart < angleCriterionLeftO)
				{
					// The target is more than 90° off the heading on either side. If the pair can
					// be ended at the target, nothing else is done.
					if (TryStopPairAtPoint(item, pairRoute.AxisRoutes.TargetPoint))
					{
						return;
					}
				}
				else if (angleLeftStart == angleCriterionO || angleLeftStart == angleCriterionLeftO)//終端とずれるかずれないか微妙
				{
					//変曲点角度が90°で終端がずれるなら抜ける
					double adjustmentAngleLeftStart = Math.Instance.Diagonal(angleLeftStart == angleCriterionO ? pairRoute.LeftStartPoint : pairRoute.RightStartPoint, pairRoute.AxisRoutes.TargetPoint);
					// Exactly perpendicular: 90° measures from the left start and 270° from the
					// right start. The method gives up if that start is nearer the target than
					// `adjustmentLength`, or if the axis start is within `halfDistance` of it.
					double adjustmentLengthStart = Math.Instance.Diagonal(pairRoute.AxisRoutes.StartPoint, pairRoute.AxisRoutes.TargetPoint);
					if (adjustmentAngleLeftStart < adjustmentLength || adjustmentLengthStart < halfDistance)
					{
						return;
					}
				}
				else if (Math.Instance.Diagonal(pairRoute.AxisRoutes.StartPoint, pairRoute.AxisRoutes.TargetPoint) < pairRoute.AxisRoutes.Distance + halfDistance)
				{
					// Otherwise no corner is made when the axis start is within `Distance +
					// halfDistance` of the target, for example 300 when `Distance` is 200.
					return;
				}
			}
			//終端が変わらない方向に伸ばすことを抜ける
			bool isLeft = false;
			// A target directly behind gives no turning side.
			if (angleLeftStart == angleCriterionHalf)
			{
				return;
			}
			else if (angleLeftStart < angleCriterionHalf)
			{
				// Bearings below 180° turn left; the rest turn right.
				isLeft = true;
			}
			//触るべきルート判定
			bool isTouch = false;
			bool isAdSwap = false;
			// `toAdjustmentCorner` is the start of the line on the turning side and
			// `toCompareCorner` the start of the other line. The `CalcDiffPairEndPoint` results at
			// 135°, 180° and 45° are the points their projections are checked against.
			PointL toAdjustmentCorner = isLeft ? pairRoute.LeftStartPoint : pairRoute.RightStartPoint;
			PointL toCompareCornerBlockPoint = CalcDiffPairEndPoint(item, isLeft, true, angleCriterionRightO);
			PointL toCompareCornerArcPoint = CalcDiffPairEndPoint(item, isLeft, true, angleCriterionHalf);
			PointL toCompareCorner = isLeft ? pairRoute.RightStartPoint : pairRoute.LeftStartPoint;
			PointL toCompareCorner2BlockPoint = CalcDiffPairEndPoint(item, isLeft, false, angleCriterionStreet);

			// `amountAdjustment` is a signed shift along the heading; negative values pull tail
			// ends back.
			long amountAdjustment = 0;
			// Becomes `adjustmentLength` plus the gap from the reference line to the turning-side
			// line. `Center` adds half, the turning-side reference adds nothing, and the opposite
			// reference adds the full `Distance`. With `Distance` 200 and `adjustmentLength` 300
			// that is 400, 300 or 500.
			long disAxisSrart = adjustmentLength;
			// Cleared when the reference line is itself the turning-side line; the non-swap
			// compare-point check is then skipped.
			bool compareCorner2Left = true;

			if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Center)
			{
				disAxisSrart += halfDistance;
			}
			else if (isLeft && pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Left || !isLeft && pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Right)
			{
				compareCorner2Left = false;
			}
			else
			{
				disAxisSrart += pairRoute.AxisRoutes.Distance;
			}

			// The default is no turn; the checks below may set a 45° or 90° heading.
			pairRoute.NowDirection = pairRoute.NowPreDirection;
			//終端とずれるかずれないか
			long angleStartFrom = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(startPoint, pairRoute.AxisRoutes.TargetPoint) - pairRoute.NowPreDirection);
			//終端へのルートが変化する方向かどうか
			long angletoAdjustmentFrom = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(toAdjustmentCorner, toCompareCornerBlockPoint) - pairRoute.NowPreDirection);

			// A target dead ahead leaves the heading and tails alone; only the broken type is
			// refreshed at the end of the branch.
			if (angleStartFrom != 0)
			{
				// The target lies at or beyond the perpendicular, so the pair turns a full 90°
				// toward the turning side.
				if (angleStartFrom >= angleCriterionO && angleStartFrom <= angleCriterionLeftO)
				{
					isAdSwap = true;
					pairRoute.NowDirection = Math.Instance.NormalizeAngle(isLeft ? pairRoute.NowPreDirection + angleCriterionO : pairRoute.NowPreDirection - angleCriterionO);
				}
				else if (angletoAdjustmentFrom > angleCriterionStreet && angletoAdjustmentFrom < angleCriterionLeft45 || modeSetting.SharedIsSwapLineBrokenType)
				{
					// A 45° turn is taken when the turning side's compare point is more than 45°
					// off the heading, or whenever swap mode is on.
					isTouch = true;
					pairRoute.NowDirection = Math.Instance.NormalizeAngle(isLeft ? pairRoute.NowPreDirection + angleCriterionStreet : pairRoute.NowPreDirection - angleCriterionStreet);
				}
				else if (pairRoute.HasVia)//ICViaがある場合LR引き直し
				{
					// The via direction is measured against the reversed heading. A result in
					// 90..270° means the via points within 90° of the current heading, and a 45°
					// turn follows.
					long angleVia2Now = Math.Instance.NormalizeAngle(pairRoute.ViaDirection - (pairRoute.NowPreDirection - angleCriterionHalf));
					if (angleVia2Now >= angleCriterionO && angleVia2Now <= angleCriterionLeftO)
					{
						isTouch = true;
						pairRoute.NowDirection = Math.Instance.NormalizeAngle(isLeft ? pairRoute.NowPreDirection + angleCriterionStreet : pairRoute.NowPreDirection - angleCriterionStreet);
					}
				}

			}

			//L,R延長処理
			if (isTouch | isAdSwap)
			{
				// The starts are saved before extension. The check points and the 90° bend below
				// are built from these original positions, not the extended ones.
				var vLeftStart = pairRoute.LeftStartPoint;
				var vAxisStart = pairRoute.AxisRoutes.StartPoint;
				var vRightStart = pairRoute.RightStartPoint;
				// The overload extends the lines for the chosen heading and appends to
				// `addListL`/`addListR`.
				RouteDifferentialPairCorner(item, pairRoute.LeftStartPoint, pairRoute.RightStartPoint, pairRoute.NowPreDirection, pairRoute.NowDirection, tailRouteLeft, tailRouteAxis, tailRouteRight, addListL, addListR);

				//左右でルート延長が動いて、FromとToを設定
				if (addListL.Any()) { tailRouteLeft = addListL.Last(); pairRoute.LeftStartPoint = tailRouteLeft.GetEndPoint(); }
				else if (tailRouteLeft is not null) { pairRoute.LeftStartPoint = tailRouteLeft.GetEndPoint(); }

				// After extension each line's start moves to the end of its last new segment, or
				// else to its existing tail's end. The axis start follows the axis tail.
				if (tailRouteAxis is not null)
				{
					pairRoute.AxisRoutes.StartPoint = tailRouteAxis.GetEndPoint();
				}

				if (addListR.Any()) { tailRouteRight = addListR.Last(); pairRoute.RightStartPoint = tailRouteRight.GetEndPoint(); }
				else if (tailRouteRight is not null) { pairRoute.RightStartPoint = tailRouteRight.GetEndPoint(); }

				// How far the turning-side line advanced, or 0 when it is the reference line. It
				// is subtracted from `disAxisSrart` so the pull-backs below never undo more than
				// that offset.
				long compareLRRouteDis = 0;
				if (isLeft && pairRoute.ReferenceLine != DifferentialPairReferenceLineType.Left)
				{
					compareLRRouteDis = Math.Instance.Diagonal(vLeftStart, pairRoute.LeftStartPoint);
				}
				else if (!isLeft && pairRoute.ReferenceLine != DifferentialPairReferenceLineType.Right)
				{
					compareLRRouteDis = Math.Instance.Diagonal(vRightStart, pairRoute.RightStartPoint);
				}


				//スワップ時補正
				if (modeSetting.SharedIsSwapLineBrokenType)
				{
					// Swap mode, with the target 45° or more off the heading.
					if (angleStartFrom >= angleCriterionStreet && angleStartFrom <= angleCriterionLeft45)
					{
						double hypotenuseLStart = Math.Instance.Diagonal(startPoint, pairRoute.AxisRoutes.TargetPoint);
						double adjacentLStart = System.Math.Abs(hypotenuseLStart * Math.ToCos(angleStartFrom));
						double intersectionLStart = System.Math.Abs(hypotenuseLStart * Math.ToSin(angleStartFrom));
						// The adjustment is the adjacent side minus the opposite side of the
						// start-to-target triangle. With a hypotenuse of 1000 at 60°: 500 − 866
						// gives −366. It is then clamped to no less than −(`disAxisSrart` −
						// `compareLRRouteDis`), and forced to that value when `isAdSwap` is
						// already set. For example, 400 − 100 gives −300.
						amountAdjustment = (long)(adjacentLStart - intersectionLStart);
						//ルート延長していたらそちらを優先する
						if (isAdSwap || amountAdjustment < -(disAxisSrart - compareLRRouteDis))
						{
							//IC外は出ない
							amountAdjustment = -(disAxisSrart - compareLRRouteDis);
						}
						//ルート延長した際にターゲントポイントについたパスを見ない。
						if (tailRouteLeft is not null && tailRouteRight is not null && -amountAdjustment > System.Math.Min(tailRouteLeft.GetLength(), tailRouteRight.GetLength()))
						{
							// If pulling back would exceed the shorter of the left and right
							// tails, shortening is abandoned and the pair switches to a 90° turn.
							isAdSwap = true;
							isTouch = false;
							amountAdjustment = 0;
							pairRoute.NowDirection = Math.Instance.NormalizeAngle(isLeft ? pairRoute.NowPreDirection + angleCriterionO : pairRoute.NowPreDirection - angleCriterionO);
						}
					}
				}
				else if (compareCorner2Left)
				{
					// When the other line is not the reference, its bearing to the 45° compare
					// point is checked. An adjustment is computed only when that point lies within
					// 45° of straight ahead.
					long angleRight2Now = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(toCompareCorner, toCompareCorner2BlockPoint) - pairRoute.NowPreDirection);
					if (angleRight2Now < angleCriterionStreet || angleRight2Now > angleCriterionLeft45)
					{
						double hypotenuseRStart = Math.Instance.Diagonal(toCompareCorner, toCompareCorner2BlockPoint);
						double adjacentRStart = System.Math.Abs(hypotenuseRStart * Math.ToCos(angleRight2Now));
						double intersectionRStart = System.Math.Abs(hypotenuseRStart * Math.ToSin(angleRight2Now));
						amountAdjustment = (long)(adjacentRStart - intersectionRStart);
					}
				}

				// All three tail ends are shifted together by `amountAdjustment` along the old
				// heading, and the start points follow. This keeps the lines aligned before the
				// turn.
				if (isTailRoute && amountAdjustment != 0)
				{
					if (tailRouteLeft is not null)
					{
						var lPoint = Math.Instance.GetPointOfRightAngledTriangle(tailRouteLeft.GetEndPoint(), amountAdjustment, pairRoute.NowPreDirection, false);
						tailRouteLeft.SharedEndPointX = lPoint.X;
						tailRouteLeft.SharedEndPointY = lPoint.Y;
						pairRoute.LeftStartPoint = lPoint;
					}
					if (tailRouteAxis is not null)
					{
						var axisPoint = Math.Instance.GetPointOfRightAngledTriangle(tailRouteAxis.GetEndPoint(), amountAdjustment, pairRoute.NowPreDirection, false);
						tailRouteAxis.SharedEndPointX = axisPoint.X;
						tailRouteAxis.SharedEndPointY = axisPoint.Y;
						pairRoute.AxisRoutes.StartPoint = axisPoint;
					}
					if (tailRouteRight is not null)
					{
						var rPoint = Math.Instance.GetPointOfRightAngledTriangle(tailRouteRight.GetEndPoint(), amountAdjustment, pairRoute.NowPreDirection, false);
						tailRouteRight.SharedEndPointX = rPoint.X;
						tailRouteRight.SharedEndPointY = rPoint.Y;
						pairRoute.RightStartPoint = rPoint;
					}
				}

				if (modeSetting.SharedIsSwapLineBrokenType)
				{
					// Re-check after the shift: is a 45° turn still enough in swap mode?
					if (!isAdSwap && angleStartFrom >= angleCriterionStreet && angleStartFrom <= angleCriterionLeft45)
					{
						long angleCheck = angleStartFrom;
						if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Left)
						{
							// The check point is the original reference start, offset sideways
							// toward the turning side by the gap to the turning-side line plus
							// `adjustmentLength`.
							PointL checkPoint = Math.Instance.GetPointOfRightAngledTriangle(vLeftStart, isLeft ? adjustmentLength : pairRoute.AxisRoutes.Distance + adjustmentLength, isLeft ? pairRoute.NowPreDirection + angleCriterionO : pairRoute.NowPreDirection - angleCriterionO, false);
							angleCheck = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(checkPoint, pairRoute.AxisRoutes.TargetPoint) - pairRoute.NowPreDirection);
						}
						else if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Center)
						{
							PointL checkPoint = Math.Instance.GetPointOfRightAngledTriangle(vAxisStart, halfDistance + adjustmentLength, isLeft ? pairRoute.NowPreDirection + angleCriterionO : pairRoute.NowPreDirection - angleCriterionO, false);
							angleCheck = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(checkPoint, pairRoute.AxisRoutes.TargetPoint) - pairRoute.NowPreDirection);
						}
						else if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Right)
						{
							PointL checkPoint = Math.Instance.GetPointOfRightAngledTriangle(vRightStart, isLeft ? pairRoute.AxisRoutes.Distance + adjustmentLength : adjustmentLength, isLeft ? pairRoute.NowPreDirection + angleCriterionO : pairRoute.NowPreDirection - angleCriterionO, false);
							angleCheck = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(checkPoint, pairRoute.AxisRoutes.TargetPoint) - pairRoute.NowPreDirection);
						}
						// If the target is still 45..315° off from that check point, and on the
						// same side of 180° as before, the pair upgrades to a 90° turn.
						if (angleCheck > angleCriterionStreet && angleCheck < angleCriterionLeft45 && (angleStartFrom < angleCriterionHalf && angleCheck < angleCriterionHalf || angleStartFrom > angleCriterionHalf && angleCheck > angleCriterionHalf))
						{
							isAdSwap = true;
							pairRoute.NowDirection = Math.Instance.NormalizeAngle(isLeft ? pairRoute.NowPreDirection + angleCriterionO : pairRoute.NowPreDirection - angleCriterionO);
						}
					}
				}
				else
				{
					// Signed projection of the turning-side line's new start onto the heading,
					// toward the 180° compare point. A negative cosine means the point lies
					// behind.
					PointL targetCorner = isLeft ? pairRoute.LeftStartPoint : pairRoute.RightStartPoint;
					double hypotenuse = Math.Instance.Diagonal(targetCorner, toCompareCornerArcPoint);
					angletoAdjustmentFrom = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(targetCorner, toCompareCornerArcPoint) - pairRoute.NowPreDirection);
					double adjacentToAdjustment = hypotenuse * Math.ToCos(angletoAdjustmentFrom);
					if (adjacentToAdjustment < adjustmentLength) //触るべきルートが終端への延長上でなかったとき
					{
						// The pull-back needs all three tails and a shortest left/right tail
						// longer than `adjustmentLength`. With a projection of 100 and
						// `adjustmentLength` of 300 the shift is −200. The `disAxisSrart` limit
						// (say 150) makes it −150, and a 120 tail limit makes it −120.
						if (isTailRoute && System.Math.Min(tailRouteLeft.GetLength(), tailRouteRight.GetLength()) > adjustmentLength)
						{
							long limit = System.Math.Min(tailRouteLeft.GetLength(), tailRouteRight.GetLength());
							amountAdjustment = (long)(adjacentToAdjustment - adjustmentLength);
							if (-amountAdjustment > (disAxisSrart - compareLRRouteDis))
							{
								amountAdjustment = -(disAxisSrart - compareLRRouteDis);
							}
							if (-amountAdjustment > limit)
							{
								amountAdjustment = -limit;
							}
							// The same shift is applied to the left, axis and right tail ends.
							// Relies on `isTailRoute` having proved all three non-null.
							var newLeftEnd = Math.Instance.GetPointOfRightAngledTriangle(tailRouteLeft.GetEndPoint(), amountAdjustment, pairRoute.NowPreDirection, false);
							tailRouteLeft.SharedEndPointX = newLeftEnd.X;
							tailRouteLeft.SharedEndPointY = newLeftEnd.Y;

							var newAxisEnd = Math.Instance.GetPointOfRightAngledTriangle(tailRouteAxis.GetEndPoint(), amountAdjustment, pairRoute.NowPreDirection, false);
							tailRouteAxis.SharedEndPointX = newAxisEnd.X;
							tailRouteAxis.SharedEndPointY = newAxisEnd.Y;

							var newRightEnd = Math.Instance.GetPointOfRightAngledTriangle(tailRouteRight.GetEndPoint(), amountAdjustment, pairRoute.NowPreDirection, false);
							tailRouteRight.SharedEndPointX = newRightEnd.X;
							tailRouteRight.SharedEndPointY = newRightEnd.Y;

							pairRoute.LeftStartPoint = newLeftEnd;
							pairRoute.AxisRoutes.StartPoint = newAxisEnd;
							pairRoute.RightStartPoint = newRightEnd;
						}
						else
						{

							// Tails too short to pull back: fall back to a 90° turn.
							isAdSwap = true;
							pairRoute.NowDirection = Math.Instance.NormalizeAngle(isLeft ? pairRoute.NowPreDirection + angleCriterionO : pairRoute.NowPreDirection - angleCriterionO);
						}
					}
				}

				//ずれる場合の処理
				if (isAdSwap)
				{
					//LRのスタート位置決めている線を伸ばす
					RouteDifferentialPairBend(item, vLeftStart, vRightStart, pairRoute.NowPreDirection,
													pairRoute.NowDirection, tailRouteLeft, tailRouteAxis,
													tailRouteRight, 0, addListL, addListR);
					// The bend is drawn from the saved original starts with no extra length. It
					// appends after any corner segments already in the lists, so the last entry is
					// the new end.
					if (addListL.Any())
					{
						pairRoute.LeftStartPoint = addListL.Last().GetEndPoint();
					}
					// The axis start is rebuilt from the left start: offset `halfDistance` at
					// `NowDirection` − 90°, not taken from an axis segment.
					pairRoute.AxisRoutes.StartPoint = Math.Instance.GetPointOfRightAngledTriangle(
														pairRoute.LeftStartPoint, halfDistance,
														Math.Instance.NormalizeAngle(pairRoute.NowDirection - angleCriterionO), false);
					if (addListR.Any())
					{
						pairRoute.RightStartPoint = addListR.Last().GetEndPoint();
					}
				}
			}
			// The chosen heading becomes the base for the next corner.
			pairRoute.NowPreDirection = pairRoute.NowDirection;
			// The stored broken type is rewritten from the new heading: `SkewStreet` when
			// `IsDiagonalAngle` accepts it, otherwise `StreetSkew`.
			if (RouteMultipleCommand2.GetInstance().IsDiagonalAngle(pairRoute.NowPreDirection))
			{
				modeSetting.SharedLineBrokenType = LineBrokenType.SkewStreet;
			}
			else
			{
				modeSetting.SharedLineBrokenType = LineBrokenType.StreetSkew;
			}
		}
		else if (modeSetting.SharedLineBrokenType == LineBrokenType.HorizontalVertical || modeSetting.SharedLineBrokenType == LineBrokenType.VerticalHorizontal)
		{
			//始点から終点までの角度を出して終端で分岐を選択する(L,Rから終端までの直線ルートが存在するか)
			double angleLeftStart = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(pairRoute.AxisRoutes.BasePoint, pairRoute.AxisRoutes.TargetPoint) - pairRoute.NowPreDirection);
			// 90° mode. The turning side comes from the bearing at `BasePoint`; a target directly
			// behind returns with no change.
			bool isLeft = false;
			if (angleLeftStart == angleCriterionHalf)
			{
				return;
			}
			else if (angleLeftStart < angleCriterionHalf)
			{
				isLeft = true;
			}
			// `amountAdjustment` here is just the gap from the reference line to the turning-side
			// line: half, 0 or the full `Distance`.
			long amountAdjustment = 0;
			PointL startCornerPoint = pairRoute.AxisRoutes.StartPoint;
			if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Right)
			{
				startCornerPoint = pairRoute.RightStartPoint;
			}
			else if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Left)
			{
				startCornerPoint = pairRoute.LeftStartPoint;
			}

			//終端とずれるかずれないか
			PointL toAdjustmentCorner = isLeft ? pairRoute.LeftStartPoint : pairRoute.RightStartPoint;
			// The turning-side start is compared with its 180° end point to see whether a turn is
			// needed.
			PointL toCompareCornerBlockPoint = CalcDiffPairEndPoint(item, isLeft, true, angleCriterionHalf);

			if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Center)
			{
				amountAdjustment = halfDistance;
			}
			else if (isLeft && pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Left || !isLeft && pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Right)
			{
				amountAdjustment = 0;
			}
			else
			{
				amountAdjustment = pairRoute.AxisRoutes.Distance;
			}
			//終端へのルートが変化する方向かどうか
			angleLeftStart = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(startCornerPoint, pairRoute.AxisRoutes.TargetPoint) - pairRoute.NowPreDirection);
			// The bearing is recomputed from the reference start. Dead ahead returns. Left turns
			// +90° and right −90°; exactly 180° leaves `NowDirection` unchanged.
			if (angleLeftStart == 0)
			{
				return;
			}
			else if (angleLeftStart < angleCriterionHalf)
			{
				pairRoute.NowDirection = Math.Instance.NormalizeAngle(pairRoute.NowPreDirection + angleCriterionO);
			}
			else if (angleLeftStart > angleCriterionHalf)
			{
				pairRoute.NowDirection = Math.Instance.NormalizeAngle(pairRoute.NowPreDirection - angleCriterionO);
			}

			//回避済みのようだが念のため・・・
			double strToTarget = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(pairRoute.AxisRoutes.StartPoint, pairRoute.AxisRoutes.TargetPoint) - pairRoute.NowPreDirection);
			// Forces a turn when the target is at or beyond the perpendicular, or in swap mode
			// when it is anywhere off-axis.
			bool isCompare = strToTarget >= angleCriterionO && strToTarget <= angleCriterionLeftO || modeSetting.SharedIsSwapLineBrokenType && strToTarget != 0;

			double hypotenuse = Math.Instance.Diagonal(toAdjustmentCorner, toCompareCornerBlockPoint);
			long cornerDiffrece = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(toAdjustmentCorner, toCompareCornerBlockPoint) - pairRoute.NowPreDirection);
			// Signed projection of the compare point onto the heading. A negative value means it
			// is already behind the turning-side line.
			double angleAdjacentToAdjustment = hypotenuse * Math.ToCos(cornerDiffrece);
			if (angleAdjacentToAdjustment < 0 || isCompare)
			{
				if (tailRouteAxis is Route)
				{
					// Extra straight length before bending: the gap minus the projection length.
					// With a gap of 100 and a projection of −30 it is 70. Swap mode or a negative
					// result makes it 0.
					long amountAdjustBase = amountAdjustment - (long)System.Math.Abs(angleAdjacentToAdjustment);
					if ((modeSetting.SharedIsSwapLineBrokenType || amountAdjustBase < 0))
					{
						amountAdjustBase = 0;
					}
					RouteDifferentialPairBend(item, pairRoute.LeftStartPoint, pairRoute.RightStartPoint,
												pairRoute.NowPreDirection, pairRoute.NowDirection, tailRouteLeft,
												tailRouteAxis, tailRouteRight, amountAdjustBase, addListL, addListR);
					// The starts are taken from the ends of the last bend segments, or from the
					// existing tails, as in the 45° branch.
					if (addListL.Any())
					{
						tailRouteLeft = addListL.Last();
						pairRoute.LeftStartPoint = tailRouteLeft.GetEndPoint();
					}
					else if (tailRouteLeft is not null)
					{
						pairRoute.LeftStartPoint = tailRouteLeft.GetEndPoint();
					}
					pairRoute.AxisRoutes.StartPoint = tailRouteAxis.GetEndPoint();
					if (addListR.Any())
					{
						tailRouteRight = addListR.Last();
						pairRoute.RightStartPoint = tailRouteRight.GetEndPoint();
					}
					else if (tailRouteRight is not null)
					{
						pairRoute.RightStartPoint = tailRouteRight.GetEndPoint();
					}
					// The new heading is stored only on this path.
					pairRoute.NowPreDirection = Math.Instance.NormalizeAngle(pairRoute.NowDirection);
				}
				else
				{
					// With no axis tail, only the line away from the turn gets a straight segment
					// of length `Distance`. The axis advances by `halfDistance` and the heading
					// rotates 90°; the turning-side line is left where it is.
					if (isLeft)
					{
						PointL newRightStart = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.RightStartPoint, pairRoute.AxisRoutes.Distance, pairRoute.NowPreDirection, false);
						var newTailRouteRight = new Route(pairRoute.NetNameR, pairRoute.RightStartPoint.X, pairRoute.RightStartPoint.Y, newRightStart.X, newRightStart.Y, pairRoute.LineThicknessR, LineCapType.Circle, item.Environment.CurrentLayer);
						addListR.Add(newTailRouteRight);
						pairRoute.AxisRoutes.StartPoint = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.AxisRoutes.StartPoint,
																				halfDistance, pairRoute.NowPreDirection, false);
						pairRoute.NowPreDirection = Math.Instance.NormalizeAngle(pairRoute.NowPreDirection + angleCriterionO);
						pairRoute.RightStartPoint = newRightStart;
					}
					else
					{
						PointL newLeftStart = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.LeftStartPoint, pairRoute.AxisRoutes.Distance, pairRoute.NowPreDirection, false);
						var newTailRouteLeft = new Route(pairRoute.NetNameL, pairRoute.LeftStartPoint.X, pairRoute.LeftStartPoint.Y, newLeftStart.X, newLeftStart.Y, pairRoute.LineThicknessL, LineCapType.Circle, item.Environment.CurrentLayer);
						addListL.Add(newTailRouteLeft);
						pairRoute.AxisRoutes.StartPoint = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.AxisRoutes.StartPoint,
																				halfDistance, pairRoute.NowPreDirection, false);
						pairRoute.NowPreDirection = Math.Instance.NormalizeAngle(pairRoute.NowPreDirection - angleCriterionO);
						pairRoute.LeftStartPoint = newLeftStart;
					}
				}
			}
		}
		else if (modeSetting.SharedCornerShapeType == CornerShapeType.Line)
		{
			// With no axis tail, all three lines are seeded with straight segments of length
			// `Distance` along the heading. The axis piece is drawn from the new point back to the
			// old start, with width `Distance` and an empty net name, and goes into the last
			// node's `EditingSegments`, so `Nodes` must not be empty.
			// `tailRouteLeft`/`tailRouteRight` now point at the new segments, and the corrections
			// below edit them.
			if (!(tailRouteAxis is Route))
			{
				PointL newLeftStart = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.LeftStartPoint, pairRoute.AxisRoutes.Distance, pairRoute.NowPreDirection, false);
				tailRouteLeft = new Route(pairRoute.NetNameL, pairRoute.LeftStartPoint.X, pairRoute.LeftStartPoint.Y, newLeftStart.X, newLeftStart.Y, pairRoute.LineThicknessL, LineCapType.Circle, item.Environment.CurrentLayer);
				addListL.Add(tailRouteLeft);
				pairRoute.LeftStartPoint = newLeftStart;
				PointL newAxisStart = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.AxisRoutes.StartPoint, pairRoute.AxisRoutes.Distance, pairRoute.NowPreDirection, false);
				pairRoute.AxisRoutes.Nodes.Last().EditingSegments.Add(new RouteSegment(new Route("", newAxisStart.X, newAxisStart.Y, pairRoute.AxisRoutes.StartPoint.X, pairRoute.AxisRoutes.StartPoint.Y, pairRoute.AxisRoutes.Distance, LineCapType.Circle, item.Environment.CurrentLayer)));
				pairRoute.AxisRoutes.StartPoint = newAxisStart;
				PointL newRightStart = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.RightStartPoint, pairRoute.AxisRoutes.Distance, pairRoute.NowPreDirection, false);
				tailRouteRight = new Route(pairRoute.NetNameR, pairRoute.RightStartPoint.X, pairRoute.RightStartPoint.Y, newRightStart.X, newRightStart.Y, pairRoute.LineThicknessR, LineCapType.Circle, item.Environment.CurrentLayer);
				addListR.Add(tailRouteRight);
				pairRoute.RightStartPoint = newRightStart;
			}
			// The corner vertex is the reference line's start.
			PointL vertex = pairRoute.AxisRoutes.StartPoint;
			if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Right)
			{
				vertex = pairRoute.RightStartPoint;
			}
			else if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Center)
			{
				vertex = pairRoute.AxisRoutes.StartPoint;
			}
			else if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Left)
			{
				vertex = pairRoute.LeftStartPoint;
			}
			//終端とずれるかずれないか
			long diffVertexToTarget = Math.Instance.NormalizeAngle(Math.Instance.GetAngleOfRightAngledTriangle(vertex, pairRoute.AxisRoutes.TargetPoint) - pairRoute.NowPreDirection);
			// The turning side comes from the vertex bearing. A target directly behind returns
			// here, even after seeding segments above, and nothing is committed.
			bool isLeft = true;
			if (diffVertexToTarget == angleCriterionHalf)
			{
				return;
			}
			else if (diffVertexToTarget > angleCriterionHalf)
			{
				isLeft = false;
			}

			diffVertexToTarget = Math.Instance.NormalizeAngle(diffVertexToTarget, angleCriterionHalf);
			// The bearing is folded by the two-argument `NormalizeAngle` against 180°. Values
			// above 90° are then mirrored to 180° minus the value, giving the deviation θ used
			// below.
			diffVertexToTarget = diffVertexToTarget > angleCriterionO ? angleCriterionHalf - diffVertexToTarget : diffVertexToTarget;

			// `correct` = `halfDistance`·(1 − cos θ)/sin θ, which equals `halfDistance`·tan(θ/2).
			// With `halfDistance` 100 it is 100 at θ = 90° and about 41 at 45°. Lines are shifted
			// by one or two times this along the heading so the pair stays parallel through the
			// bend.
			if (diffVertexToTarget != 0)
			{
				//Lineの切り替えずれによる不整合が生じたときにパターンを調整
				double correct = halfDistance * (1 - Math.ToCos(diffVertexToTarget)) / Math.ToSin(diffVertexToTarget);
				if (isLeft)
				{
					// Left reference turning left: the axis start advances by `correct`. The right
					// line, two half-gaps out, gets an end `2·correct` further on.
					if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Left)
					{

						//Leftの不整合が生じた場合、Leftの位置を補正し、Rightを補正しただけそらす。
						pairRoute.AxisRoutes.StartPoint = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.AxisRoutes.StartPoint, (long)correct, pairRoute.NowPreDirection, false);
						// Either the existing right tail's end is moved, or a new right segment of
						// that length is added.
						PointL p2akeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.RightStartPoint, (long)correct * 2, pairRoute.NowPreDirection, false);
						if (tailRouteRight is not null)
						{
							tailRouteRight.SharedEndPointX = p2akeF.X;
							tailRouteRight.SharedEndPointY = p2akeF.Y;
						}
						else
						{
							addListR.Add(new Route(pairRoute.NetNameR, pairRoute.RightStartPoint.X, pairRoute.RightStartPoint.Y, p2akeF.X, p2akeF.Y, pairRoute.LineThicknessR, LineCapType.Circle, item.Environment.CurrentLayer));
						}
					}
					else if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Center)
					{
						//Centerの不整合が生じた場合、Leftの位置を補正し、Rightを補正しただけそらす。
						if (tailRouteLeft is not null)
						{
							// Centre reference turning left: the left tail end is pulled back by
							// `correct` (heading + 180° is reversed) and the right moves forward
							// by `correct`. Without a right tail, a `2·correct` right segment is
							// added instead. The axis start is not moved.
							PointL pointW2AkeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.LeftStartPoint, (long)correct, pairRoute.NowPreDirection - angleCriterionHalf, false);
							tailRouteLeft.SharedEndPointX = pointW2AkeF.X;
							tailRouteLeft.SharedEndPointY = pointW2AkeF.Y;
						}
						if (tailRouteRight is not null)
						{
							PointL pointE4AkeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.RightStartPoint, (long)correct, pairRoute.NowPreDirection, false);
							tailRouteRight.SharedEndPointX = pointE4AkeF.X;
							tailRouteRight.SharedEndPointY = pointE4AkeF.Y;
						}
						else
						{
							PointL p4akeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.RightStartPoint, (long)correct * 2, pairRoute.NowPreDirection, false);
							addListR.Add(new Route(pairRoute.NetNameR, pairRoute.RightStartPoint.X, pairRoute.RightStartPoint.Y, p4akeF.X, p4akeF.Y, pairRoute.LineThicknessR, LineCapType.Circle, item.Environment.CurrentLayer));
						}
					}
					else if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Right)
					{
						//Rightの不整合が生じた場合、Leftを補正したぶん他に続くラインをそらす。
						long stopDistance = 0;
						if (tailRouteLeft is not null)
						{
							// Right reference turning left: the left tail must be at least
							// `2·correct` long, measured from its start to the left start. A null
							// tail leaves `stopDistance` at 0 and passes.
							stopDistance = Math.Instance.Diagonal(tailRouteLeft.GetStartPoint(), pairRoute.LeftStartPoint) - ((long)correct * 2);
						}
						if (stopDistance < 0)
						{
							// Too short to pull back: creation is flagged to stop and nothing is
							// committed.
							pairRoute.StopCreation = true;
							return;
						}
						if (tailRouteLeft is not null)
						{
							// The left tail end is pulled back by `2·correct`. With no left tail,
							// the right line is extended by the same amount instead.
							PointL pointW2AkeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.LeftStartPoint, (long)correct * 2, pairRoute.NowPreDirection - angleCriterionHalf, false);
							tailRouteLeft.SharedEndPointX = pointW2AkeF.X;
							tailRouteLeft.SharedEndPointY = pointW2AkeF.Y;
						}
						else
						{
							PointL point4AkeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.RightStartPoint, (long)correct * 2, pairRoute.NowPreDirection, false);
							addListR.Add(new Route(pairRoute.NetNameR, pairRoute.RightStartPoint.X, pairRoute.RightStartPoint.Y, point4AkeF.X, point4AkeF.Y, pairRoute.LineThicknessR, LineCapType.Circle, item.Environment.CurrentLayer));
						}
						// The axis start is pulled back by `correct`, half the left line's shift.
						pairRoute.AxisRoutes.StartPoint = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.AxisRoutes.StartPoint, (long)correct, pairRoute.NowPreDirection + angleCriterionHalf, false);
					}
				}
				else
				{
					// Right turn with left reference, mirroring the right-reference left turn: the
					// right tail must cover `2·correct`, or creation stops.
					if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Left)
					{
						//Leftの不整合が生じた場合、Rightを補正したぶん他に続くラインをそらす。
						long stopDistance = 0;
						if (tailRouteRight is not null)
						{
							stopDistance = Math.Instance.Diagonal(tailRouteRight.GetStartPoint(), pairRoute.RightStartPoint) - ((long)correct * 2);
						}
						if (stopDistance < 0)
						{
							pairRoute.StopCreation = true;
							return;
						}
						// The axis is pulled back by `correct`, the right end by `2·correct`.
						// Without a right tail, the left line is extended by `2·correct` instead.
						pairRoute.AxisRoutes.StartPoint = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.AxisRoutes.StartPoint, (long)correct, pairRoute.NowPreDirection + angleCriterionHalf, false);
						if (tailRouteRight is not null)
						{
							PointL point4AkeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.RightStartPoint, (long)correct * 2, pairRoute.NowPreDirection + angleCriterionHalf, false);
							tailRouteRight.SharedEndPointX = point4AkeF.X;
							tailRouteRight.SharedEndPointY = point4AkeF.Y;
						}
						else
						{
							PointL point2AkeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.LeftStartPoint, (long)correct * 2, pairRoute.NowPreDirection, false);
							addListL.Add(new Route(pairRoute.NetNameL, pairRoute.LeftStartPoint.X, pairRoute.LeftStartPoint.Y, point2AkeF.X, point2AkeF.Y, pairRoute.LineThicknessL, LineCapType.Circle, item.Environment.CurrentLayer));
						}
					}
					else if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Center)
					{
						// Centre reference turning right: the left line moves forward by
						// `correct`, or gets a new `2·correct` segment. The right tail end moves
						// back by `correct`; without a right tail nothing is added on the right.
						if (tailRouteLeft is not null)
						{
							PointL pointW2AkeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.LeftStartPoint, (long)correct, pairRoute.NowPreDirection, false);
							tailRouteLeft.SharedEndPointX = pointW2AkeF.X;
							tailRouteLeft.SharedEndPointY = pointW2AkeF.Y;
						}
						else
						{
							PointL point2AkeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.LeftStartPoint, (long)correct * 2, pairRoute.NowPreDirection, false);
							addListL.Add(new Route(pairRoute.NetNameL, pairRoute.LeftStartPoint.X, pairRoute.LeftStartPoint.Y, point2AkeF.X, point2AkeF.Y, pairRoute.LineThicknessL, LineCapType.Circle, item.Environment.CurrentLayer));
						}

						if (tailRouteRight is not null)
						{
							PointL pointE4AkeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.RightStartPoint, (long)correct, pairRoute.NowPreDirection + angleCriterionHalf, false);
							tailRouteRight.SharedEndPointX = pointE4AkeF.X;
							tailRouteRight.SharedEndPointY = pointE4AkeF.Y;
						}
					}
					else if (pairRoute.ReferenceLine == DifferentialPairReferenceLineType.Right)
					{
						// Right reference turning right: the left line is extended by `2·correct`,
						// by moving its tail end or adding a segment, and the axis advances by
						// `correct`.
						PointL point2AkeF = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.LeftStartPoint, (long)correct * 2, pairRoute.NowPreDirection, false);
						if (tailRouteLeft is not null)
						{
							tailRouteLeft.SharedEndPointX = point2AkeF.X;
							tailRouteLeft.SharedEndPointY = point2AkeF.Y;
						}
						else
						{
							addListL.Add(new Route(pairRoute.NetNameL, pairRoute.LeftStartPoint.X, pairRoute.LeftStartPoint.Y, point2AkeF.X, point2AkeF.Y, pairRoute.LineThicknessL, LineCapType.Circle, item.Environment.CurrentLayer));
						}
						pairRoute.AxisRoutes.StartPoint = Math.Instance.GetPointOfRightAngledTriangle(pairRoute.AxisRoutes.StartPoint, (long)correct, pairRoute.NowPreDirection, false);
					}
				}
			}

			// The starts are synced to the corrected tail ends. A newly added segment is used only
			// when there is no tail.
			if (tailRouteLeft is not null)
			{
				pairRoute.LeftStartPoint = tailRouteLeft.GetEndPoint();
			}
			else if (addListL.Any())
			{
				pairRoute.LeftStartPoint = addListL.Last().GetEndPoint();
			}

			if (tailRouteRight is not null) { pairRoute.RightStartPoint = tailRouteRight.GetEndPoint(); }
			else if (addListR.Any()) { pairRoute.RightStartPoint = addListR.Last().GetEndPoint(); }
		}

		// Every branch that reaches here hands both lists over together. Returns taken earlier
		// leave them uncommitted.
		CommitDifferentialPairSegments(item, addListL, addListR);
	}
}
