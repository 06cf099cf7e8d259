/*
 * Builds the point list of a wire being moved: RouteMoveWire picks the tail point and hands it to
 * Trace. The tail is snapped onto an existing trace or bus by PointAdjustment, taken from a device
 * port's shared point, or offset by the move and optimized. Trace computes the angle of each
 * segment of the group's points and staggers the lead and start points by the optimize level for
 * parallel wires. It then searches the existing segments backward from the tail for one the lead
 * can meet, and otherwise falls back to an L-shaped route. Trace shifts group.Points in place and
 * calls RestoreStartPoints before returning a built path.
 */
using Renrano.Data;
using Renrano.Data.SchemaData.Environment.InterpolationWire;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Calc;
using Math = Renrano.Utility.Math;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal sealed class WireRouter
{
	/// <summary>
	/// Lazily created by GetInstance with a plain null check; no locking guards the first creation.
	/// </summary>
	private static WireRouter _instance;

	/// <summary>
	/// Result of classifying a point against a segment: Outside when the point lies past the
	/// segment's first point along the search direction, or when the direction and segment angle
	/// are not perpendicular; otherwise Before, Inside or After by where the point falls along the
	/// segment's run.
	/// </summary>
	private enum RouteZone
	{
		Outside,
		Before,
		After,
		Inside,
	}

	/// <summary>
	/// Best-candidate state passed by ref through the PointLineDistance calls of one
	/// PointAdjustment, so each call's updates are seen by the next.
	/// </summary>
	[StructLayout(LayoutKind.Auto)]
	private struct RouteSearchState
	{
		/// <summary>
		/// Set to true for each segment and cleared only when the reference coordinate itself is
		/// used because neither endpoint test matched; only then may a lower turn count beat a
		/// shorter distance.
		/// </summary>
		public bool isWithinBounds;

		public PointL referencePoint;

		public bool hasCandidate;

		public WireRouter router;

		public VectorType direction;

		public bool isFirstCandidate;

		public double bestDistance;

		/// <summary>
		/// Starts at int.MaxValue, so any score from GetPointEquals (0, 1 or 2) is lower.
		/// </summary>
		public int bestTurnCount;

		public PointL bestPoint;
	}

	private class PointPath : List<PointL>
	{
		/// <summary>
		/// The first two points are always added, even if equal; after that a point equal to the
		/// last one is dropped, e.g. adding A, A, B, B gives A, A, B.
		/// </summary>
		public void AddPointUnique(PointL value)
		{
			if (Count < 2)
			{
				Add(value);
				return;
			}
			int lastIndex = Count - 1;
			if (!value.Equals(this[lastIndex]))
			{
				Add(value);
			}
		}
	}

	private WireRouter() { }

	public static WireRouter GetInstance()
	{
		return _instance ?? (_instance = new WireRouter());
	}

	/// <summary>
	/// Returns Outside for any direction other than the four axis values, and when the point lies
	/// past linePoint1 along the direction (e.g. direction 0 with point.X greater than
	/// linePoint1.X); otherwise the point is ranged along the segment's own axis.
	/// </summary>
	private RouteZone GetPointToLineArea(PointL point, long direction, PointL linePoint1, PointL linePoint2, long lineAngle)
	{
		switch (direction)
		{
		case 0L:
			if (point.X > linePoint1.X)
			{
				return RouteZone.Outside;
			}
			return GetZoneAlongY(point, linePoint1, linePoint2, lineAngle);
		case 90000000000L:
			if (point.Y > linePoint1.Y)
			{
				return RouteZone.Outside;
			}
			return GetZoneAlongX(point, linePoint1, linePoint2, lineAngle);
		case 180000000000L:
			if (point.X < linePoint1.X)
			{
				return RouteZone.Outside;
			}
			return GetZoneAlongY(point, linePoint1, linePoint2, lineAngle);
		case 270000000000L:
			if (point.Y < linePoint1.Y)
			{
				return RouteZone.Outside;
			}
			return GetZoneAlongX(point, linePoint1, linePoint2, lineAngle);
		default:
			return RouteZone.Outside;
		}
	}

	/// <summary>
	/// Only segments at 90000000000 (ascending) or 270000000000 (descending) are ranged; any other
	/// angle counts as Outside.
	/// </summary>
	private static RouteZone GetZoneAlongY(PointL point, PointL linePoint1, PointL linePoint2, long lineAngle)
	{
		if (lineAngle == 90000000000L)
		{
			return GetZone(point.Y, linePoint1.Y, linePoint2.Y, true);
		}
		if (lineAngle == 270000000000L)
		{
			return GetZone(point.Y, linePoint1.Y, linePoint2.Y, false);
		}
		return RouteZone.Outside;
	}

	/// <summary>
	/// The horizontal counterpart of GetZoneAlongY: angle 0 ranges ascending, 180000000000
	/// descending, anything else is Outside.
	/// </summary>
	private static RouteZone GetZoneAlongX(PointL point, PointL linePoint1, PointL linePoint2, long lineAngle)
	{
		if (lineAngle == 0L)
		{
			return GetZone(point.X, linePoint1.X, linePoint2.X, true);
		}
		if (lineAngle == 180000000000L)
		{
			return GetZone(point.X, linePoint1.X, linePoint2.X, false);
		}
		return RouteZone.Outside;
	}

	/// <summary>
	/// Ascending with start 10 and end 20: 5 is Before, 10 to 20 Inside, 25 After; descending with
	/// start 20 and end 10 mirrors this, so 25 is Before and 5 After.
	/// </summary>
	private static RouteZone GetZone(long value, long start, long end, bool ascending)
	{
		if (ascending)
		{
			if (value < start)
			{
				return RouteZone.Before;
			}
			return (value <= end) ? RouteZone.Inside : RouteZone.After;
		}
		if (value > start)
		{
			return RouteZone.Before;
		}
		return (value >= end) ? RouteZone.Inside : RouteZone.After;
	}

	/// <summary>
	/// Builds a second point offset from point along the axis perpendicular to the segment and
	/// returns the x and y that CrossTest.Instance.BisectLineToLineAtRightAngles outputs for the
	/// two lines; any segment angle other than the four axis values throws.
	/// </summary>
	private PointL GetBrokenLeadPoint(PointL point, long direction, PointL linePoint1, PointL linePoint2, long lineAngle)
	{
		int offset = 1000000000;
		long x;
		long y;
		switch (lineAngle)
		{
		case 0L:
		case 180000000000L:
			CrossTest.Instance.BisectLineToLineAtRightAngles(point.X, point.Y, point.X, point.Y + offset, linePoint1.X, linePoint1.Y, linePoint2.X + linePoint1.X + offset, linePoint2.Y, out x, out y);
			break;
		case 90000000000L:
		case 270000000000L:
			CrossTest.Instance.BisectLineToLineAtRightAngles(point.X, point.Y, point.X + offset, point.Y, linePoint1.X, linePoint1.Y, linePoint2.X, linePoint2.Y + linePoint1.Y + offset, out x, out y);
			break;
		default:
			throw new System.Exception();
		}
		return new PointL(x, y);
	}

	/// <summary>
	/// Trace's staggering uses this optimized form of the tail direction, not the raw one.
	/// </summary>
	private VectorType CalcOptimizeVector(MoveWireInterpolationDatas datas, long direction)
	{
		return VectorHelper.Instance.ToVectorType(datas.OptimizeVector(direction));
	}

	private List<PointL> Trace(long optimize_level, MoveWireInterpolationDatas datas, MoveWireInterpolationGroup group, PointL startPoint, PointL tailPoint)
	{
		PointPath path = null;
		PointL brokenPoint = default(PointL);
		List<long> angles = new List<long>();
		// angles[i] holds the angle of segment i to i+1; a zero-length segment after the first
		// takes the previous angle plus a quarter turn, so repeated corner points still get a
		// perpendicular angle.
		for (int i = 0; i < group.Points.Count - 1; i++)
		{
			if (i > 0 && group.Points[i].Equals(group.Points[i + 1]))
			{
				angles.Add(Math.Instance.NormalizeAngle(angles[i - 1] + 90000000000L));
			}
			else
			{
				angles.Add(Math.Instance.GetAngleOfRightAngledTriangle(group.Points[i].X, group.Points[i].Y, group.Points[i + 1].X, group.Points[i + 1].Y));
			}
		}
		// The angle loop runs no times for fewer than two points, so nothing is indexed before
		// this return.
		if (group.Points.Count < 2)
		{
			return new List<PointL>();
		}
		PointL originalTailPoint = tailPoint;
		long direction = group.TailVector;
		// For a skew tail the direction is mirrored from the second-to-last segment angle and the
		// tail is pulled back by the last segment's delta: segment (100,0) to (100,50) and tail
		// (300,80) give (300,30); originalTailPoint keeps the unshifted end for the path's last
		// point.
		if (group.IsSkewTailLine)
		{
			if (angles.Count >= 2)
			{
				direction = VectorHelper.Instance.MirrorToVector(angles[angles.Count - 2]);
			}
			PointL lastPoint = group.Points[group.Points.Count - 1];
			PointL previousPoint = group.Points[group.Points.Count - 2];
			tailPoint = new PointL(tailPoint.X - (lastPoint.X - previousPoint.X), tailPoint.Y - (lastPoint.Y - previousPoint.Y));
		}
		// Snapped with SnapPoint to a multiple of 90000000000 so the switches below, which match
		// only the four axis values, can apply.
		direction = CoordinatesConverter.Instance.SnapPoint(direction, 90000000000L);
		long step = optimize_level;
		PointL leadPoint;
		// Parallel wires are staggered: level is the broken level, counted from the other side
		// when the interpolation start lies past startPoint, minus one, times step;
		// EndParallelIndex 3, EndPointBrokenLebel 1 and a larger start X give 3, then 2, so the
		// lead sits 2*step from the tail, negated for ToBottom or ToRight.
		if (group.IsKeepTailVector || group.EndParallelIndex > 1)
		{
			VectorType.BitType tailBit = CalcOptimizeVector(datas, direction).ToBitType();
			switch (tailBit)
			{
			case VectorType.BitType.ToTop:
			case VectorType.BitType.ToBottom:
			{
				int level = ((datas.InterpolationStartPoint.X <= startPoint.X) ? group.EndPointBrokenLebel : (group.EndParallelIndex - group.EndPointBrokenLebel + 1));
				level--;
				if (tailBit == VectorType.BitType.ToBottom)
				{
					level *= -1;
				}
				leadPoint = new PointL(tailPoint.X, tailPoint.Y + step * level);
				break;
			}
			case VectorType.BitType.ToRight:
			case VectorType.BitType.ToLeft:
			{
				int level = ((datas.InterpolationStartPoint.Y <= startPoint.Y) ? group.EndPointBrokenLebel : (group.EndParallelIndex - group.EndPointBrokenLebel + 1));
				level--;
				if (tailBit == VectorType.BitType.ToRight)
				{
					level *= -1;
				}
				leadPoint = new PointL(tailPoint.X + step * level, tailPoint.Y);
				break;
			}
			// Any other bit leaves the lead at the default point.
			default:
				leadPoint = default(PointL);
				break;
			}
		}
		else
		{
			leadPoint = tailPoint;
		}
		// Defaults to the full count, so if every point equals the first, all of them are shifted
		// and later restored.
		int startExtraCount = group.Points.Count;
		PointL headPoint = group.Points[0];
		// The start is staggered like the lead, but compares Points[0] with tailPoint and first
		// counts the leading points equal to Points[0], so a stacked start moves as one.
		if ((group.IsKeepStartVector || group.StartParallelIndex > 1) && group.StartVector.ToBitType() != VectorType.BitType.None)
		{
			for (int j = 1; j < group.Points.Count; j++)
			{
				if (!group.Points[0].Equals(group.Points[j]))
				{
					startExtraCount = j;
					break;
				}
			}
			VectorType.BitType startBit = group.StartVector.ToBitType();
			PointL shiftedStartPoint;
			switch (startBit)
			{
			case VectorType.BitType.ToTop:
			case VectorType.BitType.ToBottom:
			{
				int level = ((group.Points[0].X >= tailPoint.X) ? group.StartPointBrokenLebel : (group.StartParallelIndex - group.StartPointBrokenLebel + 1));
				level--;
				if (startBit == VectorType.BitType.ToBottom)
				{
					level *= -1;
				}
				shiftedStartPoint = new PointL(group.Points[0].X, group.Points[0].Y + step * level);
				break;
			}
			case VectorType.BitType.ToRight:
			case VectorType.BitType.ToLeft:
			{
				int level = ((group.Points[0].Y >= tailPoint.Y) ? group.StartPointBrokenLebel : (group.StartParallelIndex - group.StartPointBrokenLebel + 1));
				level--;
				if (startBit == VectorType.BitType.ToRight)
				{
					level *= -1;
				}
				shiftedStartPoint = new PointL(group.Points[0].X + step * level, group.Points[0].Y);
				break;
			}
			// Nothing in group.Points has been changed yet when this exits.
			default:
				return new List<PointL>();
			}
			// group.Points is changed in place; headPoint keeps the original start for the path
			// head and for RestoreStartPoints.
			for (int k = 0; k < startExtraCount; k++)
			{
				group.Points[k] = shiftedStartPoint;
			}
		}
		long direction90 = VectorHelper.Instance.Rotate90ToVector(direction);
		long direction180 = VectorHelper.Instance.Rotate90ToVector(direction90);
		long direction270 = VectorHelper.Instance.Rotate90ToVector(direction180);
		bool isBeyond = false;
		// Two identical points form no segment to search, so only the L-shaped fallback applies.
		if (group.Points.Count != 2 || !group.Points[0].Equals(group.Points[1]))
		{
			// Segments are searched from the tail backward, so the matching segment nearest the
			// tail wins; end indexes the segment's far point.
			for (int end = group.Points.Count - 1; end > 0; end--)
			{
				int begin = end - 1;
				RouteZone zone = GetPointToLineArea(leadPoint, direction, group.Points[begin], group.Points[end], angles[begin]);
				if (zone != RouteZone.Outside)
				{
					// For a zero-length segment the next segment's angle is used when one exists,
					// since the point pair itself gives no direction.
					brokenPoint = ((group.Points[begin] == group.Points[end] && end < angles.Count) ? GetBrokenLeadPoint(leadPoint, direction, group.Points[begin], group.Points[end], angles[end]) : GetBrokenLeadPoint(leadPoint, direction, group.Points[begin], group.Points[end], angles[begin]));
					// The head path keeps points 0 to begin, so the new route leaves the old trace
					// at this segment.
					path = CreateHeadPath(headPoint, group, end);
					break;
				}
				// For a non-skew tail, a segment whose endpoints both lie on the near side of the
				// lead (for direction 0, both X values less than leadPoint.X) sets isBeyond; it is
				// never reset, so every earlier segment also gets the perpendicular test below.
				if (!group.IsSkewTailLine)
				{
					if (!group.Points[begin].Equals(group.Points[end]))
					{
						switch (direction)
						{
						case 0L:
							if (leadPoint.X > group.Points[begin].X && leadPoint.X > group.Points[end].X)
							{
								isBeyond = true;
							}
							break;
						case 90000000000L:
							if (leadPoint.Y > group.Points[begin].Y && leadPoint.Y > group.Points[end].Y)
							{
								isBeyond = true;
							}
							break;
						case 180000000000L:
							if (leadPoint.X < group.Points[begin].X && leadPoint.X < group.Points[end].X)
							{
								isBeyond = true;
							}
							break;
						case 270000000000L:
							if (leadPoint.Y < group.Points[begin].Y && leadPoint.Y < group.Points[end].Y)
							{
								isBeyond = true;
							}
							break;
						default:
							return new List<PointL>();
						}
					}
					if (!isBeyond)
					{
						continue;
					}
				}
				// Tests both perpendicular directions; the segment matches when the lead falls
				// After or Inside it on either side.
				zone = GetPointToLineArea(leadPoint, direction90, group.Points[begin], group.Points[end], angles[begin]);
				if (zone != RouteZone.After && zone != RouteZone.Inside)
				{
					zone = GetPointToLineArea(leadPoint, direction270, group.Points[begin], group.Points[end], angles[begin]);
				}
				if (zone == RouteZone.After || zone == RouteZone.Inside)
				{
					brokenPoint = GetBrokenLeadPoint(leadPoint, direction, group.Points[begin], group.Points[end], angles[begin]);
					path = CreateHeadPath(headPoint, group, end);
					break;
				}
			}
			// Appends the broken point, lead, shifted tail and original tail; AddPointUnique drops
			// any that equal the point before.
			if (path != null)
			{
				path.AddPointUnique(brokenPoint);
				path.AddPointUnique(leadPoint);
				path.AddPointUnique(tailPoint);
				path.AddPointUnique(originalTailPoint);
				RestoreStartPoints(group, headPoint, startExtraCount);
				return path;
			}
		}
		// Fallback L route with one corner before the lead: the first leg is vertical unless the
		// tail direction is horizontal (0 or 180000000000), and a bus item as start object flips
		// that choice.
		path = new PointPath();
		path.AddPointUnique(headPoint);
		path.AddPointUnique(group.Points[0]);
		bool isVerticalFirst = true;
		switch (direction)
		{
		case 0L:
		case 180000000000L:
			isVerticalFirst = false;
			break;
		}
		if (group.StartObject.ObjectType.ToBitType() == ItemType.BitType.BusItem)
		{
			isVerticalFirst = !isVerticalFirst;
		}
		if (isVerticalFirst)
		{
			// Vertical first: the corner keeps the start's X and takes the lead's Y.
			path.AddPointUnique(new PointL(group.Points[0].X, leadPoint.Y));
		}
		else
		{
			path.AddPointUnique(new PointL(leadPoint.X, group.Points[0].Y));
		}
		path.AddPointUnique(leadPoint);
		path.AddPointUnique(tailPoint);
		path.AddPointUnique(originalTailPoint);
		RestoreStartPoints(group, headPoint, startExtraCount);
		return path;
	}

	/// <summary>
	/// count is the searched segment's end index, so points 0 to count-1 follow the original head.
	/// </summary>
	private PointPath CreateHeadPath(PointL headPoint, MoveWireInterpolationGroup group, int count)
	{
		PointPath path = new PointPath();
		path.AddPointUnique(headPoint);
		for (int i = 0; i < count; i++)
		{
			path.AddPointUnique(group.Points[i]);
		}
		return path;
	}

	/// <summary>
	/// Acts only when the start was shifted, writing headPoint back over the same leading points
	/// Trace overwrote.
	/// </summary>
	private void RestoreStartPoints(MoveWireInterpolationGroup group, PointL headPoint, int count)
	{
		if (!group.Points[0].Equals(headPoint))
		{
			for (int i = 0; i < count; i++)
			{
				group.Points[i] = headPoint;
			}
		}
	}

	/// <summary>
	/// The tail source is chosen in order: a non-empty resultLine snaps the group's last point onto
	/// it or a bus; a pin point under a device port uses the port's shared point and sets
	/// group.TailVector from the pin direction; otherwise the last point is moved by moveX and
	/// moveY and passed through datas.OptimizePoint.
	/// </summary>
	public List<PointL> RouteMoveWire(IDataCore window, long optimize_level, MoveWireInterpolationDatas datas, MoveWireInterpolationGroup group, List<PointL> resultLine, PointL startPoint, long moveX, long moveY)
	{
		PointL tailPoint;
		if (resultLine != null && resultLine.Count > 0)
		{
			tailPoint = PointAdjustment(window, optimize_level, group, resultLine, group.Points[group.Points.Count - 1], VectorHelper.Instance.ToVectorType(group.TailVector));
		}
		else if (group.TailObject != null && group.TailObject.ObjectType.Equals(ItemType.PinPointItem) && group.TailObject.GetParentObject().ObjectType.Equals(ItemType.DevicePortItem))
		{
			// A port held in TempDataManager under the same ID is preferred over the parent
			// object.
			DevicePort devicePort = (window.TempDataManager.Objects.AllObjectsContainsKey(group.TailObject.GetParentObject().ID) ? (window.TempDataManager.Objects[group.TailObject.GetParentObject().ID] as DevicePort) : (group.TailObject.GetParentObject() as DevicePort));
			tailPoint = new PointL(devicePort.SharedPointX, devicePort.SharedPointY);
			group.TailVector = VectorHelper.Instance.ToVector(devicePort.GetPinDirection());
		}
		else
		{
			tailPoint = new PointL(group.Points[group.Points.Count - 1].X + moveX, group.Points[group.Points.Count - 1].Y + moveY);
			tailPoint = datas.OptimizePoint(startPoint, tailPoint);
		}
		return Trace(optimize_level, datas, group, startPoint, tailPoint);
	}

	/// <summary>
	/// Returns a turn score: 0 when both vectors are set and neither equal nor opposite, otherwise
	/// 1 if the points share an X or Y and 2 if not; PointLineDistance prefers lower scores.
	/// </summary>
	private int GetPointEquals(PointL value1, VectorType angle1, PointL value2, VectorType angle2)
	{
		if (angle1.Equals(VectorType.None) || angle2.Equals(VectorType.None) || angle1.Equals(angle2) || angle1.Equals(VectorHelper.Instance.MirrorToVectorType(angle2)))
		{
			if (value1.X == value2.X || value1.Y == value2.Y)
			{
				return 1;
			}
			return 2;
		}
		return 0;
	}

	/// <summary>
	/// Offers every consecutive pair of trace_result and every bus in TempDataManager as a segment;
	/// an empty trace gives the default point, and with no axis-aligned candidate the result is
	/// trace_result[0].
	/// </summary>
	private PointL PointAdjustment(IDataCore window, long optimize_level, MoveWireInterpolationGroup group, List<PointL> trace_result, PointL tailPoint, VectorType tailVector)
	{
		RouteSearchState state = default(RouteSearchState);
		state.referencePoint = tailPoint;
		state.router = this;
		state.direction = tailVector;
		state.isFirstCandidate = true;
		state.bestDistance = 0.0;
		state.bestPoint = default(PointL);
		state.bestTurnCount = int.MaxValue;
		state.hasCandidate = false;
		state.isWithinBounds = false;
		if (trace_result.Count == 0)
		{
			return state.bestPoint;
		}
		for (int i = 0; i < trace_result.Count - 1; i++)
		{
			PointL segmentStart = trace_result[i];
			PointL segmentEnd = trace_result[i + 1];
			PointLineDistance(segmentStart, segmentEnd, ref state);
		}
		foreach (int busID in window.TempDataManager.Objects.BusIDs)
		{
			AbstractData abstractObject = window.TempDataManager.Objects[busID];
			PointLineDistance(new PointL(abstractObject.SharedStartPointX, abstractObject.SharedStartPointY), new PointL(abstractObject.SharedEndPointX, abstractObject.SharedEndPointY), ref state);
		}
		if (state.hasCandidate)
		{
			return state.bestPoint;
		}
		return trace_result[0];
	}

	/// <summary>
	/// Zero-length and non-axis segments add no candidate; for an axis-aligned one, the candidate
	/// keeps the segment's fixed coordinate and takes its other coordinate from value1, value2 or
	/// the reference by the tests below.
	/// </summary>
	private void PointLineDistance(PointL value1, PointL value2, ref RouteSearchState state)
	{
		if (value1.Equals(value2))
		{
			return;
		}
		state.isWithinBounds = true;
		VectorType vectorType = VectorHelper.Instance.ToVectorType(Math.Instance.GetAngleOfRightAngledTriangle(value1.X, value1.Y, value2.X, value2.Y));
		long x;
		long y;
		switch (vectorType.ToBitType())
		{
		case VectorType.BitType.ToLeft:
			if (value1.X >= state.referencePoint.X)
			{
				x = value1.X;
			}
			else if (value2.X <= state.referencePoint.X)
			{
				x = value2.X;
			}
			else
			{
				x = state.referencePoint.X;
				state.isWithinBounds = false;
			}
			y = value1.Y;
			break;
		case VectorType.BitType.ToRight:
			if (value1.X <= state.referencePoint.X)
			{
				x = value1.X;
			}
			else if (value2.X >= state.referencePoint.X)
			{
				x = value2.X;
			}
			else
			{
				x = state.referencePoint.X;
				state.isWithinBounds = false;
			}
			y = value1.Y;
			break;
		case VectorType.BitType.ToTop:
			if (value1.Y >= state.referencePoint.Y)
			{
				y = value1.Y;
			}
			else if (value2.Y <= state.referencePoint.Y)
			{
				y = value2.Y;
			}
			else
			{
				y = state.referencePoint.Y;
				state.isWithinBounds = false;
			}
			x = value1.X;
			break;
		case VectorType.BitType.ToBottom:
			if (value1.Y <= state.referencePoint.Y)
			{
				y = value1.Y;
			}
			else if (value2.Y >= state.referencePoint.Y)
			{
				y = value2.Y;
			}
			else
			{
				y = state.referencePoint.Y;
				state.isWithinBounds = false;
			}
			x = value1.X;
			break;
		default:
			return;
		}
		state.hasCandidate = true;
		double distance = Math.Instance.Diagonal(x, y, state.referencePoint.X, state.referencePoint.Y, true);
		int turnCount = GetPointEquals(new PointL(x, y), state.direction, state.referencePoint, vectorType);
		// The first candidate is always kept; later ones win by a strictly shorter distance, or by
		// a lower turn count when the reference coordinate was used, so equal distances keep the
		// earlier candidate.
		if (state.isFirstCandidate || distance < state.bestDistance || (turnCount < state.bestTurnCount && !state.isWithinBounds))
		{
			state.bestDistance = distance;
			state.bestPoint = new PointL(x, y);
			state.bestTurnCount = turnCount;
			state.isFirstCandidate = false;
		}
	}
}
