/*
 * Wraps a line or arc vector as a path segment whose start or end can be moved, then turned into a
 * path vertex. The endpoints are copied from the vector once at construction and afterwards
 * changed only by TryExtend. Equality and hashing follow the vector alone, so a moved segment
 * still matches its source.
 */
using Renrano.Data.PCB;

using System;

internal sealed class VectorPathSegment : IPathSegment
{
    // ---------------------------------------
    //   Members
    // ---------------------------------------

    private readonly Renrano.Data.PCB.AbstractVector vector;
    private System.Drawing.PointL start_;
    private System.Drawing.PointL end_;

    // ---------------------------------------
    //   Properties
    // ---------------------------------------

    public Renrano.Data.PCB.AbstractVector Vector2 => vector;

    Renrano.Data.PCB.AbstractVector IPathSegment.Vector => Vector2;
    System.Drawing.PointL IPathSegment.StartPoint => StartPoint2;
    System.Drawing.PointL IPathSegment.EndPoint => EndPoint2;

    public System.Drawing.PointL StartPoint2
    {
        get => start_;
        private set => start_ = value;
    }

    public System.Drawing.PointL EndPoint2
    {
        get => end_;
        private set => end_ = value;
    }

    // ---------------------------------------
    //   Costructors
    // ---------------------------------------

    public VectorPathSegment(Renrano.Data.PCB.AbstractVector v)
    {
        vector = v;
        (StartPoint2, EndPoint2) = (v.StartPoint(), v.EndPoint());
    }

    // ---------------------------------------
    //   Methods
    // ---------------------------------------

    public Renrano.Data.PCB.AbstractPathVertex GetPathVertex()
    {
        // A zero-length segment gives no vertex. A line contributes only its start point, while an
        // arc carries its shared center, radius, direction and both current endpoints.
        if (StartPoint2 == EndPoint2)
            return null;

        if (Vector2.IsLine)
            return new LinePathVertex(StartPoint2.X, StartPoint2.Y);

        return new ArcPathVertex(Vector2.SharedPointX,
                                 Vector2.SharedPointY,
                                 Vector2.SharedRadius,
                                 StartPoint2.X,
                                 StartPoint2.Y,
                                 EndPoint2.X,
                                 EndPoint2.Y,
                                 Vector2.SharedIsClockwise);
    }

    /// <summary>
    /// With useNearestPath the start moves to p, otherwise the end does. The move is refused when p
    /// lies in a different quadrant from the fixed endpoint than the moving endpoint does, or when
    /// p equals the fixed endpoint.
    /// </summary>
    public bool TryExtend(System.Drawing.PointL p, bool useNearestPath)
    {
        if (useNearestPath)
        {
            // Example: start (0,0) and end (10,10) give zone (true,true). p (-5,2) also gives
            // (true,true), so start becomes (-5,2), but p (12,5) gives (false,true) and is
            // refused.
            var currentZone = GetZone(EndPoint2, StartPoint2);
            var startZone = GetZone(EndPoint2, p);

            if (currentZone != startZone)
            {
                return false;
            }

            if (EndPoint2 == p) return false;

            StartPoint2 = p;
        }
        else
        {
            var currentZone = GetZone(StartPoint2, EndPoint2);
            var endZone = GetZone(StartPoint2, p);

            if (currentZone != endZone)
            {
                return false;
            }

            if (StartPoint2 == p) return false;

            EndPoint2 = p;
        }

        return true;
    }

    public override int GetHashCode()
    {
        return Vector2.GetHashCode();
    }

    public override bool Equals(object obj)
    {
        return obj is IPathSegment other && Vector2.Equals(other.Vector);
    }

    private (bool, bool) GetZone(System.Drawing.PointL from, System.Drawing.PointL to)
    {
        return (from.X > to.X, from.Y > to.Y);
    }
}
