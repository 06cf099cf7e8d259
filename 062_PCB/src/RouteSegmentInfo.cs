/*
 * Immutable holder that pairs a candidate collection with a flag and, optionally, a vertex. Each
 * field is set once in a constructor and is read only through the getter methods.
 */
using Renrano.Data.PCB;

internal sealed class RouteSegmentInfo : CommandDataBase
{
    private readonly CandidateCollection _segment;
    private readonly Vertex _vertex;
    private readonly bool _flag;

    public CandidateCollection GetSegment()
    {
        return _segment;
    }

    public Vertex GetVertex()
    {
        return _vertex;
    }

    public bool GetFlag()
    {
        return _flag;
    }

    /// <summary>
    /// This constructor leaves the vertex at its default value.
    /// </summary>
    public RouteSegmentInfo(CandidateCollection segment, bool flag)
    {
        _segment = segment;
        _flag = flag;
    }

    public RouteSegmentInfo(CandidateCollection segment, Vertex vertex, bool flag)
    {
        _segment = segment;
        _vertex = vertex;
        _flag = flag;
    }
}
