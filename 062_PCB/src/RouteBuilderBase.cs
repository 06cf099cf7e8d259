/*
 * Abstract base for builders that produce CommandDataBase commands joining, trimming and closing
 * vectors, routes and voids. It stores a data core, an anchor value and an optional angle
 * tolerance, all set once by the constructor. Subclasses implement the five abstract operations
 * and share the protected geometry helpers. Each helper measures direction with
 * Math.Instance.GetAngleOfRightAngledTriangle, on a scale where 360000000000 is a full turn and
 * 90000000000 a quarter turn. ExceedsAngleTolerance, IsAngleGreater and IsPointBeyondEnd compare
 * such angles, and IsPointInterior and RemoveSharedPoints handle positions on a route.
 */
using Renrano;
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;

using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;

using Renrano.Utility.Extension;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

internal abstract class RouteBuilderBase
{
	protected IPCBDataCore DataCore;

	protected long Anchor;

	/// <summary>
	/// When null, ExceedsAngleTolerance returns false without measuring any angle, so no join is
	/// rejected for its angle.
	/// </summary>
	protected long? Tolerance;

	internal RouteBuilderBase(IPCBDataCore dataCore, long anchor, long? tolerance)
	{
		DataCore = dataCore;
		Anchor = anchor;
		Tolerance = tolerance;
	}

	protected bool BothAreNonLines(AbstractVector first, AbstractVector second)
	{
		return !first.IsLine && !second.IsLine;
	}

	/// <summary>
	/// Measures each vector's direction at origin with GetVectorAngle, folds the difference so
	/// opposite directions match, and returns true only when a tolerance is set and the folded
	/// difference is strictly greater than it.
	/// </summary>
	protected bool ExceedsAngleTolerance(AbstractVector first, AbstractVector second, bool reverseFirst, bool reverseSecond, PointL origin)
	{
		long? num = Tolerance;
		if (!num.HasValue)
		{
			return false;
		}
		long num2 = GetVectorAngle(first, reverseFirst, origin);
		long num3 = GetVectorAngle(second, reverseSecond, origin);
		long num4 = System.Math.Abs(num2 - num3);
		// The difference is folded once by 180000000000, or taken from the full circle when that is
		// smaller, so two directions pointing opposite ways count as the same line; for example a
		// difference of 190000000000 becomes 10000000000.
		long num5 = ((num4 <= 180000000000L) ? num4 : System.Math.Min(num4 - 180000000000L, 360000000000L - num4));
		long? num6 = Tolerance;
		return num5 > num6.GetValueOrDefault() && num6.HasValue;
	}

	/// <summary>
	/// The two items are produced lazily, first then second, and each carries its start or end edit
	/// kind from CreateItem.
	/// </summary>
	protected IEnumerable<ArcBuildResult.ArcBuildItem> EnumerateSegments(AbstractData first, AbstractData second, PointL startPoint, PointL endPoint, bool reverseFirst, bool reverseSecond)
	{
		yield return CreateItem(first, startPoint, reverseFirst);
		yield return CreateItem(second, endPoint, reverseSecond);
	}

	/// <summary>
	/// Compares the directions from origin to the chosen end of each item; equal angles return
	/// false.
	/// </summary>
	protected bool IsAngleGreater(AbstractData first, AbstractData second, bool reverseFirst, bool reverseSecond, PointL origin)
	{
		long num = GetDataAngle(first, reverseFirst, origin);
		return GetDataAngle(second, reverseSecond, origin) > num;
	}

	/// <summary>
	/// Returns true when point coincides with the reference end, false when it lies on the vector,
	/// and otherwise tests which side of the reference end it falls on.
	/// </summary>
	protected bool IsPointBeyondEnd(AbstractVector vector, PointL point, bool fromEnd)
	{
		PointL pointL = vector.StartPoint();
		PointL pointL2 = vector.EndPoint();
		if (fromEnd)
		{
			pointL = vector.EndPoint();
			pointL2 = vector.StartPoint();
		}
		// A distance corrected to zero counts as touching the reference end, so tiny rounding
		// offsets still return true.
		if (Long_.CorrectError(Renrano.Utility.Math.Instance.Diagonal(pointL, point), 0L) == 0L)
		{
			return true;
		}
		if (vector.IsOnLine(point))
		{
			return false;
		}
		if (vector is VectorLine)
		{
			long num = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(pointL, pointL2);
			long num2 = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(pointL, point);
			// A point straight behind the reference end differs by exactly a half turn, so the
			// test uses >= and that case counts as beyond.
			return System.Math.Abs(num - num2) >= 180000000000L;
		}
		// For a curve, angles are taken around the shared point, and the point is beyond when it
		// and the far end lie on different sides of the reference end's angle.
		PointL pointL4 = new PointL(vector.SharedPointX, vector.SharedPointY);
		long num3 = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(pointL4, pointL2);
		long num4 = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(pointL4, pointL);
		long num5 = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(pointL4, point);
		return !((num3 < num4) == (num5 < num4));
	}

	/// <summary>
	/// Removes endIndex - startIndex entries from both shared point lists, always at startIndex +
	/// 1, because each removal shifts later entries down; for example startIndex 2 and endIndex 5
	/// remove the three entries first found at 3, 4 and 5. If endIndex is not above startIndex,
	/// nothing is removed.
	/// </summary>
	protected void RemoveSharedPoints(PolyRoute route, int startIndex, int endIndex)
	{
		int num = endIndex - startIndex;
		int index = startIndex + 1;
		for (int i = 0; i < num; i++)
		{
			// Only the X list's count is checked; both lists are expected to be the same length.
			if (route.SharedPointXs.Count > index)
			{
				route.SharedPointXs.RemoveAt(index);
				route.SharedPointYs.RemoveAt(index);
			}
		}
	}

	/// <summary>
	/// Equal indices keep the given order.
	/// </summary>
	protected (RouteVertex, RouteVertex) OrderByIndex(RouteVertex first, RouteVertex second)
	{
		if (first.GetIndex() > second.GetIndex())
		{
			RouteVertex result = second;
			second = first;
			first = result;
		}
		return (first, second);
	}

	/// <summary>
	/// True only for a point on the vector that is neither its start nor its end point.
	/// </summary>
	protected bool IsPointInterior(AbstractVector vector, PointL point)
	{
		if (vector.IsOnLine(point))
		{
			PointL pointL = vector.StartPoint();
			if (pointL.Equals(point))
			{
				return false;
			}
			PointL pointL2 = vector.EndPoint();
			return !pointL2.Equals(point);
		}
		return false;
	}

	private long GetDataAngle(AbstractData data, bool useEnd, PointL origin)
	{
		PointL pointL = data.GetStartPoint();
		if (useEnd)
		{
			PointL pointL2 = data.GetEndPoint();
			pointL = pointL2;
		}
		return Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(origin, pointL);
	}

	private long GetVectorAngle(AbstractVector vector, bool useEnd, PointL origin)
	{
		if (!vector.IsLine)
		{
			PointL pointL = new PointL(vector.SharedPointX, vector.SharedPointY);
			// For a curve, the direction runs from the shared point to origin, minus a quarter
			// turn and normalized, so it lies at a right angle to that radius line.
			return Renrano.Utility.Math.Instance.NormalizeAngle(Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(pointL, origin) - 90000000000L);
		}
		PointL pointL2 = vector.StartPoint();
		if (useEnd)
		{
			PointL pointL3 = vector.EndPoint();
			pointL2 = pointL3;
		}
		return Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(origin, pointL2);
	}

	private ArcBuildResult.ArcBuildItem CreateItem(AbstractData data, PointL point, bool atEnd)
	{
		ArcBuildResult.EditKind kind = atEnd ? ArcBuildResult.EditKind.End : ArcBuildResult.EditKind.Start;
		return new ArcBuildResult.ArcBuildItem(data, kind, point);
	}

	internal abstract CommandDataBase BuildJoin(AbstractData first, AbstractData second, PointL point, bool reverseFirst, bool reverseSecond, bool option);

	internal abstract CommandDataBase TrimRoute(PolyRoute route, int startIndex, int endIndex);

	internal abstract CommandDataBase ProcessVoid(AbstractVoid target);

	internal abstract CommandDataBase BuildVoidConnection(AbstractVector first, AbstractVector second, AbstractVoid target, PointL point, bool reverseFirst, bool reverseSecond);

	internal abstract CommandDataBase BuildPolygon(IEnumerable<PolygonVertex> vertices, AbstractVoid target);

	/// <summary>
	/// Immutable record of a vector, its index in a route and whether it is walked reversed;
	/// OrderByIndex sorts pairs of these.
	/// </summary>
	protected class RouteVertex
	{
		private readonly AbstractVector vector;

		private readonly int index;

		private readonly bool reversed;

		public RouteVertex(AbstractVector vector, int index, bool reversed)
		{
			this.vector = vector;
			this.index = index;
			this.reversed = reversed;
		}

		public AbstractVector GetVector()
		{
			return vector;
		}

		public int GetIndex()
		{
			return index;
		}

		public bool IsReversed()
		{
			return reversed;
		}

		public override string ToString()
		{
			return string.Format(StringTable.GetString(85811), GetVector(), GetIndex(), IsReversed());
		}
	}
}
