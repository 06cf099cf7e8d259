using Renrano.Data.PCB;

/// <summary>
/// An immutable pair of a mode and a vertex array. The array is held by reference, so the caller
/// can still change its contents.
/// </summary>
internal sealed class SegmentRequest : CommandDataBase
{
    private readonly SegmentMode _mode;
    private readonly Vertex[] _vertices;

    public SegmentMode GetMode()
    {
        return _mode;
    }

    public Vertex[] GetVertices()
    {
        return _vertices;
    }

    public SegmentRequest(SegmentMode mode, Vertex[] vertices)
    {
        _mode = mode;
        _vertices = vertices;
    }

    public enum SegmentMode : int
    {
        Option0 = 0,
        Option1 = 1,
        Option2 = 2,
        Option3 = 3,
        Option4 = 4,
        Option5 = 5,
        Option6 = 6,
        Option7 = 7,
        Option8 = 8,
        Option9 = 9,
        Option10 = 10,
    }
}
