/*
 * Finds crossing points and on-shape tests for 2D segments and arcs in long integer coordinates,
 * reached through one lazily created shared instance or through static helpers. The main segment
 * routine rejects non-touching segments through HitTest and solves the two line equations in
 * doubles. It then filters the point with CheckOnLine or with one-sided endpoint comparisons
 * picked by CheckOnLineType flags, and snaps coordinates that match endpoints. Most arc calls
 * forward to HiAccuracyCrossTest, some after swapping angles or reordering the arcs. Other helpers
 * mirror a point across a base line, test an angle with the law of cosines, and search a base
 * segment for a perpendicular or 45° diagonal crossing from a probe point, all built on the
 * segment routine.
 */
namespace Renrano.Utility.Calc
{
	using System;
	using Renrano.Utility.Converter;
	using Renrano.Utility.Calc;
	using Renrano.Utility.Extension;

	public class CrossTest
	{
		/// <summary>
		/// Backing field for Instance; it stays null until the first read and then holds the object
		/// every later read returns.
		/// </summary>
		private static CrossTest __instance;
		/// <summary>
		/// Created on the first read and stored in __instance, so later reads share one object; the
		/// class has no per-instance fields, so sharing it carries no state between callers.
		/// </summary>
		public static CrossTest Instance
		{
			get
			{
				CrossTest result = __instance ?? new CrossTest();
				__instance = result;
				return result;
			}
		}

		/// <summary>
		/// Private, so the type is reached only through Instance or its static members.
		/// </summary>
		private CrossTest()
		{
		}

		public bool NonSkewLineToNonSkewLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2, out long crossX, out long crossY)
		{
			return NonSkewLineToNonSkewLine(line1X1, line1Y1, line1X2, line1Y2, line2X1, line2Y1, line2X2, line2Y2, HiAccuracyCrossTest.CheckOnLineType.All, out crossX, out crossY);
		}

		public bool NonSkewLineToNonSkewLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2, HiAccuracyCrossTest.CheckOnLineType checkOnLine, out long crossX, out long crossY)
		{
			crossX = 0L;
			crossY = 0L;
			bool result = true;
			return result;
		}

		/// <summary>
		/// Assumes line1 is vertical and line2 horizontal: only line1X1 and line2Y1 build the
		/// point, and the result says whether it lies within both segments' spans, endpoints
		/// included. For line1 (5,0)-(5,10) and line2 (0,3)-(8,3) the point is (5,3) and the result
		/// is true. The out values are set even when the result is false.
		/// </summary>
		public bool VerticalToHorizontalLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2, out long crossX, out long crossY)
		{
			crossX = line1X1;
			crossY = line2Y1;
			// The ternary orders the endpoints so the inclusive range test works whichever way a
			// segment runs; equal endpoints fall to the second branch, which still tests the
			// single value.
			bool inXRange = (line2X1 < line2X2) ? (line2X1 <= line1X1 && line1X1 <= line2X2) : (line2X2 <= line1X1 && line1X1 <= line2X1);
			bool inYRange = (line1Y1 < line1Y2) ? (line1Y1 <= line2Y1 && line2Y1 <= line1Y2) : (line1Y2 <= line2Y1 && line2Y1 <= line1Y1);
			return inXRange && inYRange;
		}

		/// <summary>
		/// Same test with the roles swapped: line1 is horizontal at line1Y1 and line2 is vertical
		/// at line2X1.
		/// </summary>
		public bool HorizontalToVerticalLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2, out long crossX, out long crossY)
		{
			crossX = line2X1;
			crossY = line1Y1;
			bool inXRange = (line1X1 < line1X2) ? (line1X1 <= line2X1 && line2X1 <= line1X2) : (line1X2 <= line2X1 && line2X1 <= line1X1);
			bool inYRange = (line2Y1 < line2Y2) ? (line2Y1 <= line1Y1 && line1Y1 <= line2Y2) : (line2Y2 <= line1Y1 && line1Y1 <= line2Y1);
			return inXRange && inYRange;
		}

		static int searchCount = 0;

		/// <summary>
		/// Full-segment form: with CheckOnLineType.All the quick HitTest rejection runs and the
		/// point must lie on both segments.
		/// </summary>
		public bool LineToLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2, out long crossX, out long crossY)
		{
			searchCount += 1;
			return this.LineToLine(line1X1, line1Y1, line1X2, line1Y2, line2X1, line2Y1, line2X2, line2Y2, HiAccuracyCrossTest.CheckOnLineType.All, out crossX, out crossY);
		}

		public bool LineToLine(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2, HiAccuracyCrossTest.CheckOnLineType checkOnLine, out long crossX, out long crossY)
		{
			// The cheap segment hit test runs only when the flags are exactly All; for other flag
			// sets one or both lines are partly unbounded, so a segment-only test could reject a
			// valid crossing.
			if (checkOnLine == HiAccuracyCrossTest.CheckOnLineType.All && !HitTest.Instance.LineToLine(line1X1, line1Y1, line1X2, line1Y2, line2X1, line2Y1, line2X2, line2Y2))
			{
				crossX = 0L;
				crossY = 0L;
				return false;
			}
			// Dividing by a zero dx in double gives infinity or NaN instead of throwing; the two
			// ifs below then replace that with double.MaxValue as a shared marker for vertical
			// lines.
			var slope1 = ((double)line1Y2 - (double)line1Y1) / ((double)line1X2 - (double)line1X1);
			var slope2 = ((double)line2Y2 - (double)line2Y1) / ((double)line2X2 - (double)line2X1);

			if (line1X1 == line1X2) {
				slope1 = Double.MaxValue;
			}

			if (line2X1 == line2X2) {
				slope2 = Double.MaxValue;
			}

			// Equal slopes, including two vertical lines that both carry the MaxValue marker, mean
			// parallel or collinear lines with no single crossing, so the call fails with (0,0).
			if (slope1 == slope2)
			{
				crossX = 0L;
				crossY = 0L;
				return false;
			}

			var isOverlapsCrossPointInfo = false;
			// When the helper returns a point it is used as is, and isOverlapsCrossPointInfo keeps
			// the first round of endpoint snapping below from altering it.
			var overlapsCrossPointInfo = HiAccuracyCrossTest.GetCrossPointOfVorHLineWith45skewLine(line1X1, line1Y1, line1X2, line1Y2, line2X1, line2Y1, line2X2, line2Y2);
			if ( overlapsCrossPointInfo.HasValue ) {
				crossX = overlapsCrossPointInfo.Value.X;
				crossY = overlapsCrossPointInfo.Value.Y;
				isOverlapsCrossPointInfo = true;
			} else if (slope1 == Double.MaxValue) {
				crossX = line1X1;
				try {
					var cy = slope2 * ((double)crossX - (double)line2X1) + (double)line2Y1;
					// Guards the cast to long; a double outside the long range cannot be stored,
					// so the call reports no crossing instead.
					if (long.MinValue > cy || cy > long.MaxValue) {
						crossY = 0;
						return false;
					}

					crossY = (long)cy;
				} catch (Exception) {
					crossY = 0L;
					return false;
				}
			}
			else if (slope2 == Double.MaxValue){
				crossX = line2X1;
				try {
					var cy = slope1 * ((double)crossX - (double)line1X1) + (double)line1Y1;
					if (long.MinValue > cy || cy > long.MaxValue) {
						crossY = 0;
						return false;
					}

					crossY = (long)cy;
				} catch (Exception) {
					crossY = 0L;
					return false;
				}
			}
			else
			{
				// Nearly equal slopes give a tiny divisor and a far-off point, so a slope
				// difference under 0.0001 counts as parallel.
				var slopeDiff = slope1 - slope2;
				if (System.Math.Abs(slopeDiff) < 0.0001)
				{
					crossX = 0L;
					crossY = 0L;
					return false;
				}

				try {
					// When CheckLineVector classes a line as vertical or horizontal, that line's
					// fixed coordinate is used directly instead of the slope formula, which avoids
					// rounding on that axis.
					var op1 = VectorHelper.Instance.CheckLineVector(line1X1, line1Y1, line1X2, line1Y2);
					var op2 = VectorHelper.Instance.CheckLineVector(line2X1, line2Y1, line2X2, line2Y2);

					if (op1 == VectorHelper.LineVector.Vertical) {
						crossX = line1X1;
					} else if (op2 == VectorHelper.LineVector.Vertical) {
						crossX = line2X1;
					} else {
						// Solves m1·x + b1 = m2·x + b2 for x with b = y − m·x. For line1
						// (0,0)-(10,10) (m1 = 1) and line2 (0,10)-(10,0) (m2 = −1): x = (0 − 0 + 0
						// + 10)/2 = 5. The local named cy holds X here.
						var cy = (slope1 * (double)line1X1 - (double)line1Y1 - slope2 * (double)line2X1 + (double)line2Y1) / slopeDiff;
						if (long.MinValue > cy || cy > long.MaxValue) {
							crossX = 0;
							crossY = 0;
							return false;
						}
						crossX = (long)cy;
					}

					if (op1 == VectorHelper.LineVector.Horizontal) {
						crossY = line1Y1;
					} else if (op2 == VectorHelper.LineVector.Horizontal) {
						crossY = line2Y1;
					} else {
						// Y = (m1·b2 − m2·b1)/(m1 − m2) with the intercepts written out; for the
						// same two lines y = (1·10 − (−1)·0 + (−1)·0)/2 = 5, so the crossing is
						// (5,5).
						var cy = (slope1 * (double)line2Y1 - slope2 * (double)line1Y1 + slope1 * slope2 * (double)(line1X1 - line2X1)) / slopeDiff;
						if (long.MinValue > cy || cy > long.MaxValue) {
							crossX = 0L;
							crossY = 0L;
							return false;
						}
						crossY = (long)cy;
					}
				} catch (Exception) {
					crossX = 0L;
					crossY = 0L;
					return false;
				}
			}

			// Both start true, so a side with none of its flag bits set puts no limit on the
			// point.
			var isOnLine1 = true;
			var isOnLine2 = true;
			// LeftBoth requires the full segment for line 1. The start-limit and end-limit
			// branches require the cross to lie on the segment's side of that endpoint.
			if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.LeftBoth) != 0) {
				if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.LeftBoth) == HiAccuracyCrossTest.CheckOnLineType.LeftBoth) {
					isOnLine1 = CrossTest.Instance.CheckOnLine(line1X1, line1Y1, line1X2, line1Y2, crossX, crossY);
				} else if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.LeftStartLimit) == HiAccuracyCrossTest.CheckOnLineType.LeftStartLimit) {
					// Start limit: on each axis the point must lie on the same side of the start
					// as the end does, so it sits on the ray from the start through the end. For
					// line1 (0,0)-(10,5), cross (20,10) compares −1,−1 against −1,−1 and passes,
					// while (−5,−2) gives 1 and fails. The start itself compares 0 on a sloped
					// axis and does not pass.
					int lineXCompareResult = line1X1.CompareTo(line1X2);
					int lineYCompareResult = line1Y1.CompareTo(line1Y2);

					int crossXCompareResult = line1X1.CompareTo(crossX);
					int crossYCompareResult = line1Y1.CompareTo(crossY);

					bool xCompareIsSame = lineXCompareResult == crossXCompareResult;
					bool yCompareIsSame = lineYCompareResult == crossYCompareResult;
					isOnLine1 = xCompareIsSame && yCompareIsSame;
				} else {
					// End limit, mirrored: on each axis the point must lie on the start's side of
					// the end, so anything short of the end passes, including points before the
					// start.
					int lineXCompareResult = line1X2.CompareTo(line1X1);
					int lineYCompareResult = line1Y2.CompareTo(line1Y1);

					int crossXCompareResult = line1X2.CompareTo(crossX);
					int crossYCompareResult = line1Y2.CompareTo(crossY);

					bool xCompareIsSame = lineXCompareResult == crossXCompareResult;
					bool yCompareIsSame = lineYCompareResult == crossYCompareResult;
					isOnLine1 = xCompareIsSame && yCompareIsSame;
				}
			}

			if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.RightBoth) != 0) {
				if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.RightBoth) == HiAccuracyCrossTest.CheckOnLineType.RightBoth) {
					isOnLine2 = CrossTest.Instance.CheckOnLine(line2X1, line2Y1, line2X2, line2Y2, crossX, crossY);
				} else if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.RightStartLimit) == HiAccuracyCrossTest.CheckOnLineType.RightStartLimit) {
					int lineXCompareResult = line2X1.CompareTo(line2X2);
					int lineYCompareResult = line2Y1.CompareTo(line2Y2);

					int crossXCompareResult = line2X1.CompareTo(crossX);
					int crossYCompareResult = line2Y1.CompareTo(crossY);

					bool xCompareIsSame = lineXCompareResult == crossXCompareResult;
					bool yCompareIsSame = lineYCompareResult == crossYCompareResult;
					isOnLine2 = xCompareIsSame && yCompareIsSame;
				} else {
					int lineXCompareResult = line2X2.CompareTo(line2X1);
					int lineYCompareResult = line2Y2.CompareTo(line2Y1);

					int crossXCompareResult = line2X2.CompareTo(crossX);
					int crossYCompareResult = line2Y2.CompareTo(crossY);

					bool xCompareIsSame = lineXCompareResult == crossXCompareResult;
					bool yCompareIsSame = lineYCompareResult == crossYCompareResult;
					isOnLine2 = xCompareIsSame && yCompareIsSame;
				}
			}

			if (isOnLine1 && isOnLine2)
			{
				if (!isOverlapsCrossPointInfo) {
					if (crossX.IsSame(line2X1)) {
						crossX = line2X1;
					} else if (crossX.IsSame(line2X2)) {
						crossX = line2X2;
					} else if (crossX.IsSame(line1X1)) {
						crossX = line1X1;
					} else if (crossX.IsSame(line1X2)) {
						crossX = line1X2;
					}

					if (crossY.IsSame(line2Y1)) {
						crossY = line2Y1;
					} else if (crossY.IsSame(line2Y2)) {
						crossY = line2Y2;
					} else if (crossY.IsSame(line1Y1)) {
						crossY = line1Y1;
					} else if (crossY.IsSame(line1Y2)) {
						crossY = line1Y2;
					}

					// A match on both coordinates of one endpoint takes precedence and returns
					// that endpoint exactly.
					if (line1X1.IsSame(crossX) && line1Y1.IsSame(crossY)) {
						crossX = line1X1;
						crossY = line1Y1;
					} else if (line1X2.IsSame(crossX) && line1Y2.IsSame(crossY)) {
						crossX = line1X2;
						crossY = line1Y2;
					} else if (line2X1.IsSame(crossX) && line2Y1.IsSame(crossY)) {
						crossX = line2X1;
						crossY = line2Y1;
					} else if (line2X2.IsSame(crossX) && line2Y2.IsSame(crossY)) {
						crossX = line2X2;
						crossY = line2Y2;
					}
				}

				return true;
			}

			// Reached when the computed point failed the on-line test; snapping it to endpoint
			// coordinates and testing again below lets a point that rounding pushed just past a
			// segment end pass.
			if (!isOverlapsCrossPointInfo) {
				if (crossX.IsSame(line2X1)) {
					crossX = line2X1;
				} else if (crossX.IsSame(line2X2)) {
					crossX = line2X2;
				} else if (crossX.IsSame(line1X1)) {
					crossX = line1X1;
				} else if (crossX.IsSame(line1X2)) {
					crossX = line1X2;
				}

				if (crossY.IsSame(line2Y1)) {
					crossY = line2Y1;
				} else if (crossY.IsSame(line2Y2)) {
					crossY = line2Y2;
				} else if (crossY.IsSame(line1Y1)) {
					crossY = line1Y1;
				} else if (crossY.IsSame(line1Y2)) {
					crossY = line1Y2;
				}
			}
			
			// Reset so the second test depends only on the snapped point.
			isOnLine1 = true;
			isOnLine2 = true;

			if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.LeftBoth) != 0) {
			    if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.LeftBoth) == HiAccuracyCrossTest.CheckOnLineType.LeftBoth) {
					isOnLine1 = CrossTest.Instance.CheckOnLine(line1X1, line1Y1, line1X2, line1Y2, crossX, crossY);
				} else if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.LeftStartLimit) == HiAccuracyCrossTest.CheckOnLineType.LeftStartLimit) {
					int lineXCompareResult = line1X1.CompareTo(line1X2);
					int lineYCompareResult = line1Y1.CompareTo(line1Y2);

					int crossXCompareResult = line1X1.CompareTo(crossX);
					int crossYCompareResult = line1Y1.CompareTo(crossY);

					bool xCompareIsSame = lineXCompareResult == crossXCompareResult;
					bool yCompareIsSame = lineYCompareResult == crossYCompareResult;
					isOnLine1 = xCompareIsSame && yCompareIsSame;
				} else {
					int lineXCompareResult = line1X2.CompareTo(line1X1);
					int lineYCompareResult = line1Y2.CompareTo(line1Y1);

					int crossXCompareResult = line1X2.CompareTo(crossX);
					int crossYCompareResult = line1Y2.CompareTo(crossY);

					bool xCompareIsSame = lineXCompareResult == crossXCompareResult;
					bool yCompareIsSame = lineYCompareResult == crossYCompareResult;
					isOnLine1 = xCompareIsSame && yCompareIsSame;
				}
			}

			if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.RightBoth) != 0) {
				if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.RightBoth) == HiAccuracyCrossTest.CheckOnLineType.RightBoth) {
					isOnLine2 = CrossTest.Instance.CheckOnLine(line2X1, line2Y1, line2X2, line2Y2, crossX, crossY);
				} else if ((checkOnLine & HiAccuracyCrossTest.CheckOnLineType.RightStartLimit) == HiAccuracyCrossTest.CheckOnLineType.RightStartLimit) {
					int lineXCompareResult = line2X1.CompareTo(line2X2);
					int lineYCompareResult = line2Y1.CompareTo(line2Y2);

					int crossXCompareResult = line2X1.CompareTo(crossX);
					int crossYCompareResult = line2Y1.CompareTo(crossY);

					bool xCompareIsSame = lineXCompareResult == crossXCompareResult;
					bool yCompareIsSame = lineYCompareResult == crossYCompareResult;
					isOnLine2 = xCompareIsSame && yCompareIsSame;
				} else {
					int lineXCompareResult = line2X2.CompareTo(line2X1);
					int lineYCompareResult = line2Y2.CompareTo(line2Y1);

					int crossXCompareResult = line2X2.CompareTo(crossX);
					int crossYCompareResult = line2Y2.CompareTo(crossY);

					bool xCompareIsSame = lineXCompareResult == crossXCompareResult;
					bool yCompareIsSame = lineYCompareResult == crossYCompareResult;
					isOnLine2 = xCompareIsSame && yCompareIsSame;
				}
			}

			// This snapping runs whatever the source of the point, unlike the first success path,
			// which skips it for the helper's point.
			if (isOnLine1 && isOnLine2)
			{
				if (crossX.IsSame(line2X1)) {
					crossX = line2X1;
				} else if (crossX.IsSame(line2X2)) {
					crossX = line2X2;
				} else if (crossX.IsSame(line1X1)) {
					crossX = line1X1;
				} else if (crossX.IsSame(line1X2)) {
					crossX = line1X2;
				}

				if (crossY.IsSame(line2Y1)) {
					crossY = line2Y1;
				} else if (crossY.IsSame(line2Y2)) {
					crossY = line2Y2;
				} else if (crossY.IsSame(line1Y1)) {
					crossY = line1Y1;
				} else if (crossY.IsSame(line1Y2)) {
					crossY = line1Y2;
				}

				if (line1X1.IsSame(crossX) && line1Y1.IsSame(crossY)) {
					crossX = line1X1;
					crossY = line1Y1;
				} else if (line1X2.IsSame(crossX) && line1Y2.IsSame(crossY)) {
					crossX = line1X2;
					crossY = line1Y2;
				} else if (line2X1.IsSame(crossX) && line2Y1.IsSame(crossY)) {
					crossX = line2X1;
					crossY = line2Y1;
				} else if (line2X2.IsSame(crossX) && line2Y2.IsSame(crossY)) {
					crossX = line2X2;
					crossY = line2Y2;
				}

				return true;
			}

			// Fails with the computed, possibly snapped, point left in the outs; callers must
			// ignore them when the result is false.
			return false;
		}

		/// <summary>
		/// Reports only whether segment p1–p2 touches segment p3–p4, through HitTest; no crossing
		/// point is produced.
		/// </summary>
		public static bool LineToLine(PointL p1, PointL p2, PointL p3, PointL p4)
		{
			return HitTest.Instance.LineToLine(p1.X, p1.Y, p2.X, p2.Y, p3.X, p3.Y, p4.X, p4.Y);
		}

		public static bool IscheckOverlap(PointL line1s, PointL line1e, PointL line2s, PointL line2e)
		{
			if (line1s.Equals(line2s))
			{
				return true;
			}
			if (line1s.Equals(line2e))
			{
				return true;
			}
			if (line1e.Equals(line2s))
			{
				return true;
			}
			if (line1e.Equals(line2e))
			{
				return true;
			}
			return false;
		}

		public static long AngleBetween(PointL line1s, PointL line1e, PointL line2s, PointL line2e)
		{
			double line1sX = UnitConverterD.Du2Mm(line1s.X);
			double line1sY = UnitConverterD.Du2Mm(line1s.Y);

			double line1eX = UnitConverterD.Du2Mm(line1e.X);
			double line1eY = UnitConverterD.Du2Mm(line1e.Y);

			double line2sX = UnitConverterD.Du2Mm(line2s.X);
			double line2sY = UnitConverterD.Du2Mm(line2s.Y);

			double line2eX = UnitConverterD.Du2Mm(line2e.X);
			double line2eY = UnitConverterD.Du2Mm(line2e.Y);

			return UnitConverterD.Degree2Du((System.Math.Atan2(line1eY - line1sY, line1eX - line1sX) - System.Math.Atan2(line2eY - line2sY, line2eX - line2sX)) / 0.017453292519943295);
		}

		public bool LineToLine(PointL line1s, PointL line1e, PointL line2s, PointL line2e, out long crossX, out long crossY)
		{
			return this.LineToLine(line1s.X, line1s.Y, line1e.X, line1e.Y, line2s.X, line2s.Y, line2e.X, line2e.Y, out crossX, out crossY);
		}

		public bool LineToLine(PointL line1s, PointL line1e, PointL line2s, PointL line2e, HiAccuracyCrossTest.CheckOnLineType checkType, out long crossX, out long crossY)
		{
			return this.LineToLine(line1s.X, line1s.Y, line1e.X, line1e.Y, line2s.X, line2s.Y, line2e.X, line2e.Y, checkType, out crossX, out crossY);
		}

		public bool BisectLineToLineAtRightAngles(PointL line1P1, PointL line1P2, PointL line2P1, PointL line2P2, out PointL cross)
		{
			long x;
			long y;
			bool result = BisectLineToLineAtRightAngles(line1P1.X, line1P1.Y, line1P2.X, line1P2.Y, line2P1.X, line2P1.Y, line2P2.X, line2P2.Y, out x, out y);
			cross = new PointL(x, y);
			return result;
		}

		/// <summary>
		/// Slopes are computed here only to reject parallel lines before any unit conversion; the
		/// double overload repeats the test in mm and solves, and its point is converted back with
		/// Mm2Du.
		/// </summary>
		public bool BisectLineToLineAtRightAngles(long line1X1, long line1Y1, long line1X2, long line1Y2, long line2X1, long line2Y1, long line2X2, long line2Y2, out long crossX, out long crossY)
		{
			double slope1;
			if (line1X1 == line1X2)
			{
				// This literal equals double.MaxValue and is the same vertical marker the double
				// overload uses.
				slope1 = 1.7976931348623157E+308;
			}
			else
			{
				slope1 = (double)(line1Y2 - line1Y1) / (double)(line1X2 - line1X1);
			}
			double slope2;
			if (line2X1 == line2X2)
			{
				slope2 = 1.7976931348623157E+308;
			}
			else
			{
				slope2 = (double)(line2Y2 - line2Y1) / (double)(line2X2 - line2X1);
			}
			if (slope1 == slope2)
			{
				crossX = line1X1;
				crossY = line1Y1;
				return false;
			}
			double mmLine1X1 = UnitConverterD.Du2Mm(line1X1);
			double mmLine1Y1 = UnitConverterD.Du2Mm(line1Y1);
			double mmLine1X2 = UnitConverterD.Du2Mm(line1X2);
			double mmLine1Y2 = UnitConverterD.Du2Mm(line1Y2);
			double mmLine2X1 = UnitConverterD.Du2Mm(line2X1);
			double mmLine2Y1 = UnitConverterD.Du2Mm(line2Y1);
			double mmLine2X2 = UnitConverterD.Du2Mm(line2X2);
			double mmLine2Y2 = UnitConverterD.Du2Mm(line2Y2);
			double mmCrossX;
			double mmCrossY;
			bool result = BisectLineToLineAtRightAngles(mmLine1X1, mmLine1Y1, mmLine1X2, mmLine1Y2, mmLine2X1, mmLine2Y1, mmLine2X2, mmLine2Y2, out mmCrossX, out mmCrossY);
			crossX = UnitConverterD.Mm2Du(mmCrossX);
			crossY = UnitConverterD.Mm2Du(mmCrossY);
			return result;
		}

		/// <summary>
		/// Intersects the two unbounded lines through the given point pairs in double precision;
		/// segment ends are not checked. For line1 (0,0)-(2,2) and line2 (0,2)-(2,0) the result is
		/// (1,1).
		/// </summary>
		public bool BisectLineToLineAtRightAngles(double line1X1, double line1Y1, double line1X2, double line1Y2, double line2X1, double line2Y1, double line2X2, double line2Y2, out double crossX, out double crossY)
		{
			double slope1;
			if (line1X1 == line1X2)
			{
				slope1 = double.MaxValue;
			}
			else
			{
				slope1 = (line1Y2 - line1Y1) / (line1X2 - line1X1);
			}

			double slope2;
			if (line2X1 == line2X2)
			{
				slope2 = double.MaxValue;
			}
			else
			{
				slope2 = (line2Y2 - line2Y1) / (line2X2 - line2X1);
			}

			if (slope1 == slope2)
			{
				crossX = line1X1;
				crossY = line1Y1;
				return false;
			}

			if (slope1 == double.MaxValue)
			{
				crossX = line1X1;
				crossY = slope2 * (crossX - line2X1) + line2Y1;
			}
			else if (slope2 == double.MaxValue)
			{
				crossX = line2X1;
				crossY = slope1 * (crossX - line1X1) + line1Y1;
			}
			else
			{
				crossX = (line2Y2 - line1Y1 - slope2 * line2X2 + slope1 * line1X1) / (slope1 - slope2);
				crossY = slope1 * (crossX - line1X1) + line1Y1;
			}
			return true;
		}

		/// <summary>
		/// For a clockwise arc the start and end angles are swapped, so the forwarded call receives
		/// the same span with its angles in the opposite order.
		/// </summary>
		public bool LineToArc(long lineX1, long lineY1, long lineX2, long lineY2, long arcX, long arcY, long arcRadius, long arcStartAngle, long arcEndAngle, bool arcIsClockwise, bool checkOnLine, out long[] crossX, out long[] crossY)
		{
			if (arcIsClockwise)
			{
				long temp = arcStartAngle;
				arcStartAngle = arcEndAngle;
				arcEndAngle = temp;
			}
			return LineToArc(lineX1, lineY1, lineX2, lineY2, arcX, arcY, arcRadius, arcStartAngle, arcEndAngle, checkOnLine, out crossX, out crossY);
		}

		public bool LineToArc(long lineX1, long lineY1, long lineX2, long lineY2, long arcX, long arcY, long arcRadius, long arcStartAngle, long arcEndAngle, bool checkOnLine, out long[] crossX, out long[] crossY)
		{
			return HiAccuracyCrossTest.LineToArc(lineX1, lineY1, lineX2, lineY2, arcX, arcY, arcRadius, arcStartAngle, arcEndAngle, checkOnLine, out crossX, out crossY);
		}

		/// <summary>
		/// Forwards with checkOnLine true and the angles used as given, without any direction swap.
		/// </summary>
		public bool LineToArc(long lineX1, long lineY1, long lineX2, long lineY2, long arcX, long arcY, long arcRadius, long arcStartAngle, long arcEndAngle, out long[] crossX, out long[] crossY)
		{
			return HiAccuracyCrossTest.LineToArc(lineX1, lineY1, lineX2, lineY2, arcX, arcY, arcRadius, arcStartAngle, arcEndAngle, true, out crossX, out crossY);
		}

		/// <summary>
		/// Radial test, then angular. A point fails at once when |distance − radius| exceeds 10000
		/// plus the gap between the start and end distances, so endpoints at unequal radii widen
		/// the band. With start at 50000, end at 50200 and radius 50000, a point at 61000 is 11000
		/// off, above 10200, and fails.
		/// </summary>
		public bool CheckOnArc(long centerX, long centerY, long arcStartX, long arcStartY, long arcEndX, long arcEndY, long radius, bool clockwise, long checkX, long checkY)
		{
			long checkDistance = GetDistance.PointToPoint(centerX, centerY, checkX, checkY);
			long startDistance = GetDistance.PointToPoint(centerX, centerY, arcStartX, arcStartY);
			long endDistance = GetDistance.PointToPoint(centerX, centerY, arcEndX, arcEndY);
			if (System.Math.Abs(startDistance - endDistance) + 10000L < System.Math.Abs(checkDistance - radius))
			{
				return false;
			}
			// Angles of start, end and point about the centre come from Math.Instance, which is
			// distinct from System.Math; ArcMath.WithInArc then decides using the clockwise flag.
			long startAngle = Math.Instance.GetAngleOfRightAngledTriangle(centerX, centerY, arcStartX, arcStartY);
			long endAngle = Math.Instance.GetAngleOfRightAngledTriangle(centerX, centerY, arcEndX, arcEndY);
			long checkAngle = Math.Instance.GetAngleOfRightAngledTriangle(centerX, centerY, checkX, checkY);
			return ArcMath.WithInArc(startAngle, endAngle, clockwise, checkAngle);
		}

		public bool CheckOnArc(PointL center, PointL arcStart, PointL arcEnd, long radius, bool clockwise, PointL p)
		{
			return this.CheckOnArc(center.X, center.Y, arcStart.X, arcStart.Y, arcEnd.X, arcEnd.Y, radius, clockwise, p.X, p.Y);
		}

		/// <summary>
		/// Tolerant point-on-segment test: axis-aligned segments go to the exact range test, exact
		/// endpoint hits pass at once, and any other point is rotated into the segment's own frame.
		/// </summary>
		public bool CheckOnLine(long lineX1, long lineY1, long lineX2, long lineY2, long crossX, long crossY)
		{
			if (lineX1 == lineX2 || lineY1 == lineY2)
			{
				return CheckOnHorizontalOrVerticalLine(lineX1, lineY1, lineX2, lineY2, crossX, crossY);
			}
			if (lineX1 == crossX && lineY1 == crossY)
			{
				return true;
			}
			if (lineX2 == crossX && lineY2 == crossY)
			{
				return true;
			}
			// Builds the segment's direction in [0, 2π): the atan of dy/|dx| covers the right half
			// plane, π − angle mirrors it for dx < 0, and negative values are raised by 2π.
			long dx = lineX2 - lineX1;
			long dy = lineY2 - lineY1;
			double angle;
			double length;
			if (dx == 0L)
			{
				if (dy > 0L)
				{
					angle = 1.5707963267948966;
				}
				else
				{
					angle = 4.71238898038469;
				}
			}
			else
			{
				if (dy == 0L)
				{
					angle = 0.0;
				}
				else
				{
					angle = System.Math.Atan(dy.Div(System.Math.Abs(dx)));
				}
				if (dx < 0L)
				{
					angle = 3.1415926535897931 - angle;
				}
				if (angle < 0.0)
				{
					angle = 6.2831853071795862 + angle;
				}
			}
			// Rotating by minus the direction lays the segment along +X from its start, so
			// rotatedX is the distance along it and rotatedY the sideways offset. For segment
			// (0,0)-(30000,40000) and point (15000,20000): cos = 0.6, sin = −0.8, rotatedX =
			// 25000, rotatedY = 0 and length = 50000, so the point passes.
			angle = -angle;
			dx = crossX - lineX1;
			dy = crossY - lineY1;

			double rotatedX = dx * System.Math.Cos(angle) - dy * System.Math.Sin(angle);
			double rotatedY = dx * System.Math.Sin(angle) + dy * System.Math.Cos(angle);

			dx = lineX2 - lineX1;
			dy = lineY2 - lineY1;

			length = System.Math.Sqrt(dx.Mul(dx) + dy.Mul(dy));
			// The same 10000 band applies sideways and past both ends, so a point slightly beyond
			// an endpoint still counts as on the segment.
			double tolerance = 10000.0;
			if (System.Math.Abs(rotatedY) < tolerance && rotatedX + tolerance >= 0.0 && rotatedX <= length + tolerance)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same rotation test on doubles, with the same absolute tolerance of 10000 in the caller's
		/// units.
		/// </summary>
		public bool CheckOnLine(double lineX1, double lineY1, double lineX2, double lineY2, double crossX, double crossY)
		{
			if (lineX1 == lineX2 || lineY1 == lineY2)
			{
				return CheckOnHorizontalOrVerticalLine(lineX1, lineY1, lineX2, lineY2, crossX, crossY);
			}
			if (lineX1 == crossX && lineY1 == crossY)
			{
				return true;
			}
			if (lineX2 == crossX && lineY2 == crossY)
			{
				return true;
			}
			double dx = lineX2 - lineX1;
			double dy = lineY2 - lineY1;
			double angle;
			double length;
			if (dx == 0.0)
			{
				if (dy > 0.0)
				{
					angle = 1.5707963267948966;
				}
				else
				{
					angle = 4.71238898038469;
				}
			}
			else
			{
				if (dy == 0.0)
				{
					angle = 0.0;
				}
				else
				{
					angle = System.Math.Atan(dy / System.Math.Abs(dx));
				}
				if (dx < 0.0)
				{
					angle = 3.1415926535897931 - angle;
				}
				if (angle < 0.0)
				{
					angle = 6.2831853071795862 + angle;
				}
			}
			angle = -angle;
			dx = crossX - lineX1;
			dy = crossY - lineY1;
			double rotatedX = dx * System.Math.Cos(angle) - dy * System.Math.Sin(angle);
			double rotatedY = dx * System.Math.Sin(angle) + dy * System.Math.Cos(angle);
			dx = lineX2 - lineX1;
			dy = lineY2 - lineY1;
			length = System.Math.Sqrt(dx * dx + dy * dy);
			double tolerance = 10000.0;
			if (System.Math.Abs(rotatedY) < tolerance && rotatedX + tolerance >= 0.0 && rotatedX <= length + tolerance)
			{
				return true;
			}

			return false;
		}

		public bool CheckOnLine(PointL line1, PointL line2, PointL p)
		{
			return this.CheckOnLine(line1.X, line1.Y, line2.X, line2.Y, p.X, p.Y);
		}

		/// <summary>
		/// Exact test for axis-aligned segments: the fixed coordinate may differ by less than EPS,
		/// but the running coordinate must lie between the endpoints, inclusive, with no tolerance.
		/// A zero-length segment takes the vertical branch; a sloped segment returns false.
		/// </summary>
		public bool CheckOnHorizontalOrVerticalLine(long lineX1, long lineY1, long lineX2, long lineY2, long crossX, long crossY)
		{
			if (lineX1 != lineX2 && lineY1 != lineY2)
			{
				return false;
			}
			if (lineX1 == lineX2)
			{
				if (lineX1.Difference(crossX) >= HiAccuracyCrossTest.EPS)
				{
					return false;
				}
				if (lineY1 < lineY2)
				{
					return lineY1 <= crossY && crossY <= lineY2;
				}
				return lineY2 <= crossY && crossY <= lineY1;
			}
			else
			{
				if (lineY1.Difference(crossY) >= HiAccuracyCrossTest.EPS)
				{
					return false;
				}
				if (lineX1 < lineX2)
				{
					return lineX1 <= crossX && crossX <= lineX2;
				}
				return lineX2 <= crossX && crossX <= lineX1;
			}
		}

		/// <summary>
		/// Same test on doubles, using EPS_Double for the fixed coordinate.
		/// </summary>
		public bool CheckOnHorizontalOrVerticalLine(double lineX1, double lineY1, double lineX2, double lineY2, double crossX, double crossY)
		{
			if (lineX1 != lineX2 && lineY1 != lineY2)
			{
				return false;
			}
			if (lineX1 == lineX2)
			{
				if (lineX1.Difference(crossX) >= HiAccuracyCrossTest.EPS_Double)
				{
					return false;
				}
				if (lineY1 < lineY2)
				{
					return lineY1 <= crossY && crossY <= lineY2;
				}
				return lineY2 <= crossY && crossY <= lineY1;
			}
			else
			{
				if (lineY1.Difference(crossY) >= HiAccuracyCrossTest.EPS_Double)
				{
					return false;
				}
				if (lineX1 < lineX2)
				{
					return lineX1 <= crossX && crossX <= lineX2;
				}
				return lineX2 <= crossX && crossX <= lineX1;
			}
		}

		/// <summary>
		/// Clockwise angles are swapped as in LineToArc, then the arc with the smaller centre X, or
		/// the same X and smaller Y, goes first, so one pair of arcs gives the same forwarded call
		/// whichever order it arrives in.
		/// </summary>
		public bool ArcToArc(long arc1X, long arc1Y, long arc1Radius, long arc1StartAngle, long arc1EndAngle, bool arc1Clockwise, long arc2X, long arc2Y, long arc2Radius, long arc2StartAngle, long arc2EndAngle, bool arc2Clockwise, HiAccuracyCrossTest.CheckOnLineType checkOnLine, out long[] crossX, out long[] crossY)
		{
			if (arc1Clockwise)
			{
				long temp1 = arc1StartAngle;
				arc1StartAngle = arc1EndAngle;
				arc1EndAngle = temp1;
			}
			if (arc2Clockwise)
			{
				long temp2 = arc2StartAngle;
				arc2StartAngle = arc2EndAngle;
				arc2EndAngle = temp2;
			}
			bool swap = false;
			if (arc1X > arc2X)
			{
				swap = true;
			}
			else if (arc1X == arc2X && arc1Y > arc2Y)
			{
				swap = true;
			}
			if (swap)
			{
				return this.ArcToArc(arc2X, arc2Y, arc2Radius, arc2StartAngle, arc2EndAngle, arc1X, arc1Y, arc1Radius, arc1StartAngle, arc1EndAngle, checkOnLine, out crossX, out crossY);
			}
			return this.ArcToArc(arc1X, arc1Y, arc1Radius, arc1StartAngle, arc1EndAngle, arc2X, arc2Y, arc2Radius, arc2StartAngle, arc2EndAngle, checkOnLine, out crossX, out crossY);
		}

		public bool ArcToArc(long arc1X, long arc1Y, long arc1Radius, long arc1StartAngle, long arc1EndAngle, long arc2X, long arc2Y, long arc2Radius, long arc2StartAngle, long arc2EndAngle, HiAccuracyCrossTest.CheckOnLineType checkOnLine, out long[] crossX, out long[] crossY)
		{
			return HiAccuracyCrossTest.ArcToArc(arc1X, arc1Y, arc1Radius, arc1StartAngle, arc1EndAngle, arc2X, arc2Y, arc2Radius, arc2StartAngle, arc2EndAngle, checkOnLine, out crossX, out crossY);
		}

		/// <summary>
		/// Uses CheckOnLineType.All and the angles as given, without a direction swap or
		/// reordering.
		/// </summary>
		public bool ArcToArc(long arc1X, long arc1Y, long arc1Radius, long arc1StartAngle, long arc1EndAngle, long arc2X, long arc2Y, long arc2Radius, long arc2StartAngle, long arc2EndAngle, out long[] crossX, out long[] crossY)
		{
			return HiAccuracyCrossTest.ArcToArc(arc1X, arc1Y, arc1Radius, arc1StartAngle, arc1EndAngle, arc2X, arc2Y, arc2Radius, arc2StartAngle, arc2EndAngle, HiAccuracyCrossTest.CheckOnLineType.All, out crossX, out crossY);
		}

		/// <summary> 直角のAcute判定 </summary>
		/// <param name="inc90deg">90°含むかどうか</param>
		public static bool IsAcute(long pivotX, long pivotY,
									long x1, long y1, long x2, long y2, bool inc90deg = false)
		{
			//余弦定理で計算で角度チェック
			double sx = x1 - pivotX;
			// (sx,sy) and (ex,ey) are the two arms from the pivot; (ax,ay) joins their tips.
			double sy = y1 - pivotY;
			double ex = x2 - pivotX;
			double ey = y2 - pivotY;
			double ax = x2 - x1;
			double ay = y2 - y1;
			// By the law of cosines, |s|² + |e|² − |a|² equals twice the dot product of the arms,
			// so only its sign matters. For pivot (0,0), arm tips (10,0) and (0,10): 100 + 100 −
			// 200 = 0, which is not negative, so a right angle passes when inc90deg is false.
			double cosAng = sx * sx + sy * sy + (ex * ex + ey * ey) - (ax * ax + ay * ay);
			if (cosAng < 0.0)
				return false;
			else if (inc90deg) { 
				if (sx == 0.0 && ey == 0.0) return false;
				if (sy == 0.0 && ex == 0.0) return false;

				cosAng = sy / sx * ey / ex;
				if (cosAng > -1.01 && cosAng < -0.99)
					return false;
			}

			return true;
		}

		/// <summary> ベース線に対して180°反転ポイントを求める</summary>
		public static PointL GetFlipPointToBaseLine(PointL baseLn_v1, PointL baseLn_v2, PointL pnt)
		{
			// The result starts as pnt, so each axis-aligned branch changes only the coordinate
			// that crosses the base.
			PointL result_ = new PointL();
			result_ = pnt;

			//垂直線
			if (baseLn_v1.X == baseLn_v2.X)
			{
				// Vertical base: X is reflected across the base's X and Y is kept.
				var dx = pnt.X - baseLn_v1.X;
				result_.X = baseLn_v1.X - dx;
				return result_;
			}

			//水平線
			if (baseLn_v1.Y == baseLn_v2.Y)
			{
				// Horizontal base: Y is reflected across the base's Y and X is kept.
				var dy = pnt.Y - baseLn_v1.Y;
				result_.Y = baseLn_v1.Y - dy;
				return result_;
			}

			long v2_x = baseLn_v1.X;
			long v2_y = baseLn_v1.Y;
			long v1_x = baseLn_v2.X;
			long v1_y = baseLn_v2.Y;
			// chk is pnt shifted by the base direction turned 90°, so the line pnt–chk is
			// perpendicular to the base. For base (0,0)-(10,10) and pnt (0,10): chk = (10,0).
			long chk_x = pnt.X + (v1_y - v2_y);
			long chk_y = pnt.Y - (v1_x - v2_x);

			long crossX = chk_x;
			long crossY = chk_y;
			// The foot of the perpendicular is the crossing. The mirror point is pnt reflected
			// through it: 2·foot − pnt. The crossing is taken on the infinite lines, so it is
			// found even off the base segment.
			Instance.BisectLineToLineAtRightAngles(v2_x, v2_y, v1_x, v1_y, pnt.X, pnt.Y, chk_x, chk_y, out crossX, out crossY);

			// Continuing the example, the foot is (5,5), so the result is (5+5, 5−5) = (10,0), the
			// mirror of (0,10) across y = x.
			result_.X = crossX + (crossX - pnt.X);
			result_.Y = crossY + (crossY - pnt.Y);

			return result_;
		}

		/// <summary> 最短のクロスポイントを返す </summary>
		/// <param name="lnPntA">始点</param>
		/// <param name="lnPntB">終点</param>
		/// <param name="probePnt">ターゲットの座標</param>
		/// <param name="crossPnt">クロスポイントの座標</param>
		/// <returns>戻り値・クロスポイント線のアングル, -1:クロスなし</returns>
		public int GetShortestCrossPointInc135Line(PointL lnPntA, PointL lnPntB, PointL probePnt, out PointL crossPnt)
		{
			return GetShortestCrossPointInc135Line(lnPntA, lnPntB, probePnt.X, probePnt.Y, out crossPnt);
		}

		/// <summary> 最短のクロスポイントを返す </summary>
		public int GetShortestCrossPointInc135Line(PointL lnPntA, PointL lnPntB, long probeX, long probeY, out PointL out_crossPnt)
		{
			// Returns 90 with the foot of the perpendicular, 135 with a 45° diagonal crossing, or
			// −1 with the probe itself as the point when neither lands on the base segment. A
			// diagonal hit replaces an earlier 90 result.
			var out_angle = -1;
			var crossPnt = new PointL();
			crossPnt.X = probeX;
			crossPnt.Y = probeY;

			//垂直線
			if (lnPntA.X == lnPntB.X)
			{
				var baseLnMinPosY = lnPntA.Y;
				var baseLnMaxPosY = lnPntB.Y;

				if (baseLnMinPosY > baseLnMaxPosY)
				{
					baseLnMinPosY = lnPntB.Y;
					baseLnMaxPosY = lnPntA.Y;
				}

				//測定点がベース線の始点と終点の間にあるなら直角クロスポイント
				if (baseLnMinPosY <= probeY && baseLnMaxPosY >= probeY)
				{
					crossPnt.Y = probeY;
					crossPnt.X = lnPntA.X;
					out_angle = 90;
				}

				//斜め135°クロスポイントの計算
				var dx = probeX - lnPntA.X;
				// dx is the probe's horizontal distance to the base; moving that far along Y from
				// the probe follows a 45° diagonal to the base line.
				if (dx < 0) { dx *= -1; }

				long _checkCrossY;
				long _135Y;
				//測定点が頭か根元 ※ベース線が軸なので同じx値
				if (probeY < baseLnMinPosY || baseLnMinPosY == lnPntA.Y)
				{
					//終点がY値と重なるなら終点を返す ※直角の条件は下で満たされる、135°条件は満たされないが、最短が直角と135°の間に絞られるため、ここでreturn
					if (baseLnMinPosY == lnPntB.Y)
					{
						out_crossPnt = crossPnt;
						return out_angle;
					}

					// For base A(0,0)-B(0,100) and probe (30,10): the perpendicular gives (0,10)
					// and 90, then dx = 30 and 10 + 30 = 40 lies within [0,100], so (0,40) is
					// returned with 135.
					_checkCrossY = dx + probeY;
					if (baseLnMinPosY <= _checkCrossY && baseLnMaxPosY >= _checkCrossY)
					{
						_135Y = _checkCrossY;

						crossPnt.Y = _135Y;
						crossPnt.X = lnPntA.X;
						out_crossPnt = crossPnt;
						return 135;
					}
				}
				else if (probeY > baseLnMaxPosY || baseLnMaxPosY == lnPntA.Y)
				{
					//始点が重なるなら始点を返す ※直角の条件は下で満たされる、135°条件は満たされないが、最短が直角と135°の間に絞られるため、ここでreturn
					if (baseLnMaxPosY == lnPntB.Y)
					{
						out_crossPnt = crossPnt;
						return out_angle;
					}

					_checkCrossY = probeY - dx;
					if (baseLnMinPosY <= _checkCrossY && baseLnMaxPosY >= _checkCrossY)
					{
						_135Y = _checkCrossY;

						crossPnt.Y = _135Y;
						crossPnt.X = lnPntA.X;
						out_crossPnt = crossPnt;
						return 135;
					}
				}

				out_crossPnt = crossPnt;
				return out_angle;
			}

			//水平線
			if (lnPntA.Y == lnPntB.Y)
			{
				var baseLnMinPosX = lnPntA.X;
				var baseLnMaxPosX = lnPntB.X;

				if (baseLnMinPosX > baseLnMaxPosX)
				{
					baseLnMinPosX = lnPntB.X;
					baseLnMaxPosX = lnPntA.X;
				}

				//測定点がベース線の始点と終点の間にあるなら直角クロスポイント
				if (baseLnMinPosX <= probeX && baseLnMaxPosX >= probeX)
				{
					crossPnt.X = probeX;
					crossPnt.Y = lnPntA.Y;
					out_angle = 90;
				}

				//斜め135°クロスポイントの計算
				var dy = probeY - lnPntA.Y;
				if (dy < 0) { dy *= -1; }

				long _checkCrossX;
				long _135X;
				//測定点が頭か根元 ※ベース線が軸なので同じy値
				if (probeX < baseLnMinPosX || baseLnMinPosX == lnPntA.X)
				{
					//終点がX値と重なるなら終点を返す ※直角の条件は下で満たされる、135°条件は満たされないが、最短が直角と135°の間に絞られるため、ここでreturn
					if (baseLnMinPosX == lnPntB.X)
					{
						out_crossPnt = crossPnt;
						return out_angle;
					}

					_checkCrossX = dy + probeX;
					if (baseLnMinPosX <= _checkCrossX && baseLnMaxPosX >= _checkCrossX)
					{
						_135X = _checkCrossX;

						crossPnt.X = _135X;
						crossPnt.Y = lnPntA.Y;

						out_crossPnt = crossPnt;
						return 135;
					}
				}
				else if (probeX > baseLnMaxPosX || baseLnMaxPosX == lnPntA.X)
				{
					//始点が重なるなら始点を返す ※直角の条件は下で満たされる、135°条件は満たされないが、最短が直角と135°の間に絞られるため、ここでreturn
					if (baseLnMaxPosX == lnPntB.X)
					{
						out_crossPnt = crossPnt;
						return out_angle;
					}

					_checkCrossX = probeX - dy;
					if (baseLnMinPosX <= _checkCrossX && baseLnMaxPosX >= _checkCrossX)
					{
						_135X = _checkCrossX;

						crossPnt.X = _135X;
						crossPnt.Y = lnPntA.Y;
						out_crossPnt = crossPnt;
						return 135;
					}
				}
				out_crossPnt = crossPnt;
				return out_angle;
			}

			//ベース線が斜めの場合
			long v2_x = lnPntA.X;
			long v2_y = lnPntA.Y;
			long v1_x = lnPntB.X;
			long v1_y = lnPntB.Y;

			long x1 = v2_x;
			long y1 = v2_y;
			long x2 = v1_x;
			long y2 = v1_y;

			long crossX;
			long crossY;

			// Sloped base: (dx2, dy2) is its direction from A to B.
			long dx2 = v1_x - v2_x;
			long dy2 = v1_y - v2_y;
			bool isEqualPrep = true;
			double dxf = dx2;
			double dyf = dy2;
			// isEqualPrep stays true only when |slope| lies within [0.99, 1.01], a base near 45°,
			// where the diagonals through the probe turn vertical and horizontal and are handled
			// further down.
			if ((dyf / dxf) < 0)
			{
				dyf *= -1;
			}
			if ((dyf / dxf) < 0.99 ||
				(dyf / dxf) > 1.01)
			{
				isEqualPrep = false;
			}

			// A segment through the probe, perpendicular to the base and reaching the base's
			// length on each side; a probe farther than that from the base line finds no 90
			// result.
			var probeOrthogonalSvX = probeX - dy2;
			var probeOrthogonalSvY = probeY + dx2;
			
			var probeOrthogonalEvX = probeX + dy2;
			var probeOrthogonalEvY = probeY - dx2;

			if ( Instance
				.LineToLine(
					probeOrthogonalSvX, probeOrthogonalSvY, probeOrthogonalEvX, probeOrthogonalEvY, 
					x1, y1, x2, y2, out crossX, out crossY) )
			{
				//クロスポイントが見つかったら直角のポイント
				crossPnt.X = crossX;
				crossPnt.Y = crossY;
				out_angle = 90;
			}
			if (!isEqualPrep)
			{
				// (dx_f, dy_f) points 45° below the base direction with length 4·|base|; the first
				// probe line uses it and the second turns it by 90°, so the two lines meet the
				// base at 45° on either side, each spanning 8·|base| centred on the probe.
				var hypot = 4.0 * System.Math.Sqrt((dxf * dxf) + (dyf * dyf));
				var angle = System.Math.Atan((double)dy2 / dx2);
				angle -= System.Math.PI * 0.25d;
				var dx_f = hypot * System.Math.Cos(angle);
				var dy_f = hypot * System.Math.Sin(angle);

				if (!isEqualPrep)
				{
					var prob1 = false;

					if (Instance
						.LineToLine(
							probeX - (long)dx_f, probeY - (long)dy_f, probeX + (long)dx_f, probeY + (long)dy_f,
							x1, y1, x2, y2, out crossX, out crossY))
					{
						// A diagonal crossing is taken only when the angle at it between the probe
						// and lnPntB is strictly obtuse, the only case where IsAcute with inc90deg
						// false returns false.
						prob1 = IsAcute(crossX, crossY, probeX, probeY, lnPntB.X, lnPntB.Y, false);
						if (!prob1)
						{
							crossPnt.X = crossX;
							crossPnt.Y = crossY;
							out_crossPnt = crossPnt;
							return 135;
						}
					}

					if (Instance
						.LineToLine(
							probeX - (long)dy_f, probeY + (long)dx_f, probeX + (long)dy_f, probeY - (long)dx_f,
							x1, y1, x2, y2, out crossX, out crossY))
					{
						prob1 = IsAcute(crossX, crossY, probeX, probeY, lnPntB.X, lnPntB.Y, false);
						if (!prob1)
						{
							crossPnt.X = crossX;
							crossPnt.Y = crossY;
							out_crossPnt = crossPnt;
							return 135;
						}
					}

					// Neither diagonal was taken, so the perpendicular result or −1 is returned;
					// the code below runs only for a base near 45°.
					out_crossPnt = crossPnt;
					return out_angle;
				}
			}

			var baseLnMinPosXb = lnPntA.X;
			var baseLnMaxPosXb = lnPntB.X;

			if (baseLnMinPosXb > baseLnMaxPosXb)
			{
				baseLnMinPosXb = lnPntB.X;
				baseLnMaxPosXb = lnPntA.X;
			}

			var baseLnMinPosYb = lnPntA.Y;
			var baseLnMaxPosYb = lnPntB.Y;

			if (baseLnMinPosYb > baseLnMaxPosYb)
			{
				baseLnMinPosYb = lnPntB.Y;
				baseLnMaxPosYb = lnPntA.Y;
			}

			var xDif = baseLnMaxPosXb - baseLnMinPosXb;
			var yDif = baseLnMaxPosYb - baseLnMinPosYb;

			// The probe's X lies within the base's X span, so a vertical line through the probe,
			// extended one base height beyond both the base and the probe, must cross the base.
			if ( baseLnMinPosXb <= probeX && baseLnMaxPosXb >= probeX )
			{
				//測定線がベース線より下部(右)、上部(左)
				long yMin = baseLnMinPosYb;
				long yMax = baseLnMaxPosYb;

				if (probeY < yMin) { yMin = probeY; }
				if (probeY > yMax) { yMax = probeY; }

				//対角線始点、対角線終点
				long svx = probeX;
				long svy = yMin - yDif;
				long evx = probeX;
				long evy = yMax + yDif;

				Instance
					.LineToLine(
						svx, svy, evx, evy, 
						lnPntA.X, lnPntA.Y, lnPntB.X, lnPntB.Y, out crossX, out crossY);
				// The crossing is taken when the probe lies below it on a base rising from A to B,
				// or above it on a falling one.
				if (dy2 > 0 && probeY < crossY ||
					dy2 < 0 && probeY > crossY )
				{
					crossPnt.X = crossX;
					crossPnt.Y = crossY;
					out_crossPnt = crossPnt;
					return 135;
				}
			}

			// The probe's Y lies within the base's Y span: the horizontal counterpart, with a line
			// extended one base width beyond both sides.
			if (baseLnMinPosYb <= probeY && baseLnMaxPosYb >= probeY)
			{
				long xMin = baseLnMinPosXb;
				long xMax = baseLnMaxPosXb;

				if (probeX < xMin) { xMin = probeX; }
				if (probeX > xMax) { xMax = probeX; }

				//対角線始点、対角線終点
				long svx = xMin - xDif;
				long svy = probeY;
				long evx = xMax + xDif;
				long evy = probeY;

				Instance
					.LineToLine(
						svx, svy, evx, evy, 
						lnPntA.X, lnPntA.Y, lnPntB.X, lnPntB.Y, out crossX, out crossY);

				// Taken when the probe lies left of the crossing for a base running toward +X from
				// A, or right of it for one running toward −X.
				if (dx2 > 0 && probeX < crossX ||
					dx2 < 0 && probeX > crossX )
				{
					crossPnt.X = crossX;
					crossPnt.Y = crossY;
					out_crossPnt = crossPnt;
					return 135;
				}
			}

			// No diagonal was accepted: the perpendicular result, or −1 with the probe as the
			// point.
			out_crossPnt = crossPnt;
			return out_angle;
		}
	}
}
