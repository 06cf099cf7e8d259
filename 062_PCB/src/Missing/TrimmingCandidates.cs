// The trimming candidates the route builders (RouteCalculator, ClearanceRouter, RouteClearanceResolver) hand to the
// trimming mode and the batch trimming command; their classes are in no file of the first commit. Written from the
// callers: each candidate names the objects it edits (shown as previews, then fixed), the objects it removes, and its
// order among the candidates of one pick.
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;

/// <summary>One way to trim at a picked point.</summary>
internal abstract class CandidateVertex
{
    protected CandidateVertex(int order)
    {
        Order = order;
    }

    public int Order { get; }

    /// <summary>The objects as they are after the trim (existing ones with their new geometry, new ones to add).</summary>
    public abstract IEnumerable<AbstractData> GetTargetObjects();

    /// <summary>The ids of existing objects the trim deletes.</summary>
    public virtual IEnumerable<int> GetRemovedObjectIds() => Enumerable.Empty<int>();
}

/// <summary>The candidates of one pick, in their order, with the one the user has chosen.</summary>
internal sealed class CandidateCollection
{
    private readonly List<CandidateVertex> items;
    private int index;

    public CandidateCollection(IEnumerable<CandidateVertex> candidates)
    {
        items = (candidates ?? Enumerable.Empty<CandidateVertex>()).Where(p => p != null).OrderBy(p => p.Order).ToList();
    }

    public CandidateVertex Current => items.Count == 0 ? null : items[index];

    public bool HasMultiple() => items.Count > 1;

    public bool MoveNext()
    {
        if (index + 1 >= items.Count) return false;
        index++;
        return true;
    }

    public bool MovePrevious()
    {
        if (index <= 0) return false;
        index--;
        return true;
    }
}

/// <summary>A trimmed route: the route object with its new geometry replaces the old one.</summary>
internal sealed class PathSegment : CandidateVertex
{
    private readonly AbstractData route;

    public PathSegment(AbstractData route, int order) : base(order)
    {
        this.route = route;
    }

    public override IEnumerable<AbstractData> GetTargetObjects()
    {
        if (route != null) yield return route;
    }
}

/// <summary>A copper or cutout outline rebuilt through the picked point.</summary>
internal sealed class CandidateArc : CandidateVertex
{
    private readonly AbstractVoid target;
    private readonly AbstractVector joinLine;
    private readonly AbstractVector[] vectors;

    public CandidateArc(AbstractVoid target, IEnumerable<AbstractVector> vectors, int order) : this(target, null, vectors, order)
    {
    }

    public CandidateArc(AbstractVoid target, AbstractVector joinLine, IEnumerable<AbstractVector> vectors, int order) : base(order)
    {
        this.target = target;
        this.joinLine = joinLine;
        this.vectors = (vectors ?? Enumerable.Empty<AbstractVector>()).Where(p => p != null).ToArray();
    }

    public override IEnumerable<AbstractData> GetTargetObjects()
    {
        if (target != null) yield return target;
    }

    /// <summary>The edges of the new outline beside the trim, as preview objects on the outline's layer.</summary>
    public IEnumerable<AbstractData> GetFirstPieces() => vectors.Select(ToData);

    /// <summary>The joining line of the trim, if the builder made one.</summary>
    public IEnumerable<AbstractData> GetSecondPieces()
    {
        if (joinLine != null) yield return ToData(joinLine);
    }

    public IEnumerable<AbstractData> GetAllPieces() => GetFirstPieces().Concat(GetSecondPieces());

    private AbstractData ToData(AbstractVector v)
    {
        int layer = target?.SharedLayer ?? 0;
        string layerType = target?.SharedLayerType;
        var s = v.StartPoint();
        var e = v.EndPoint();
        if (v.IsLine)
            return new Line(s, e, Renrano.Type.LineType.Solid, 0L, layer, layerType);
        return new Arc(v.SharedPointX, v.SharedPointY, v.SharedRadius, s.X, s.Y, e.X, e.Y, Renrano.Type.LineType.Solid, 0L, v.SharedIsClockwise, layer, layerType);
    }
}

/// <summary>Two routes joined at a corner: each keeps its far end and gets its near end moved, and a join may be added.</summary>
internal sealed class ArcBuildResult : CandidateVertex
{
    public enum EditKind
    {
        StartPoint,
        EndPoint,
        // The route builders' names (062 RouteBuilderBase.CreateItem): End when the corner is at the route's start.
        Start = EndPoint,
        End = StartPoint,
    }

    /// <summary>One route of the join and the end of it that moves to the point.</summary>
    internal sealed class ArcBuildItem
    {
        private readonly AbstractData data;
        private readonly EditKind kind;
        private readonly PointL point;

        public ArcBuildItem(AbstractData data, EditKind kind, PointL point)
        {
            this.data = data;
            this.kind = kind;
            this.point = point;
        }

        public AbstractData GetData() => data;

        public EditKind GetEditKind() => kind;

        public PointL GetPoint() => point;

        /// <summary>A copy of the route with the moved end.</summary>
        public AbstractData CreateEdited()
        {
            AbstractData copy = data.Clone(false);
            if (kind == EditKind.StartPoint)
                copy.SetStartPoint(point);
            else
                copy.SetEndPoint(point);
            return copy;
        }
    }

    private readonly ArcBuildItem[] items;
    private readonly int[] removedIds;
    private readonly AbstractData joinData;
    private AbstractData[] targets;

    public ArcBuildResult(IEnumerable<ArcBuildItem> items, IEnumerable<int> removedIds, int order, AbstractData joinData) : base(order)
    {
        this.items = (items ?? Enumerable.Empty<ArcBuildItem>()).Where(p => p != null).ToArray();
        this.removedIds = (removedIds ?? Enumerable.Empty<int>()).ToArray();
        this.joinData = joinData;
    }

    /// <summary>The item that edits the object of this id, or null.</summary>
    public ArcBuildItem FindItem(int id) => items.FirstOrDefault(p => p.GetData().ID == id);

    public override IEnumerable<AbstractData> GetTargetObjects()
    {
        if (targets == null)
        {
            var list = items.Select(p => p.CreateEdited()).ToList();
            if (joinData != null) list.Add(joinData);
            targets = list.ToArray();
        }
        return targets;
    }

    public override IEnumerable<int> GetRemovedObjectIds() => removedIds;
}

/// <summary>One end of an outline edge at a cross point: the edge and whether the cross point lies at its start.</summary>
internal sealed class CrossEndpoint
{
    private readonly AbstractVector vector;
    private readonly bool atStart;

    public CrossEndpoint(AbstractVector vector, bool atStart)
    {
        this.vector = vector;
        this.atStart = atStart;
    }

    public AbstractVector GetVector() => vector;

    public bool IsAtStart() => atStart;
}

/// <summary>The new edge that joins two outline edges at a cross point, as a segment of the rebuilt outline.</summary>
internal sealed class CrossPointResult : IPathSegment
{
    public readonly AbstractVector Vector;
    public readonly PointL StartPoint;
    public readonly PointL EndPoint;
    private readonly CrossEndpoint first;
    private readonly CrossEndpoint second;

    public CrossPointResult(AbstractVector vector, CrossEndpoint first, CrossEndpoint second)
    {
        Vector = vector;
        StartPoint = vector.StartPoint();
        EndPoint = vector.EndPoint();
        this.first = first;
        this.second = second;
    }

    public CrossEndpoint GetFirstEndpoint() => first;

    public CrossEndpoint GetSecondEndpoint() => second;

    AbstractVector IPathSegment.Vector => Vector;

    PointL IPathSegment.StartPoint => StartPoint;

    PointL IPathSegment.EndPoint => EndPoint;

    public AbstractPathVertex GetPathVertex()
    {
        if (StartPoint == EndPoint)
            return null;
        if (Vector.IsLine)
            return new LinePathVertex(StartPoint.X, StartPoint.Y);
        return new ArcPathVertex(Vector.SharedPointX, Vector.SharedPointY, Vector.SharedRadius, StartPoint.X, StartPoint.Y, EndPoint.X, EndPoint.Y, Vector.SharedIsClockwise);
    }
}
