/*
 * Immutable pair of a SegmentMode value and a vertex array. Both are set once by the constructor
 * and read back through the getters.
 */
using Renrano.Data.PCB;

internal sealed class SegmentRequest : CommandDataBase
{
    private readonly SegmentMode _mode;
    private readonly Vertex[] _vertices;

    public SegmentMode GetMode()
    {
        return _mode;
    }

    /// <summary>
    /// Returns the stored array itself, so any change a caller makes to its elements is seen by
    /// every other holder of this request.
    /// </summary>
    public Vertex[] GetVertices()
    {
        return _vertices;
    }

    public SegmentRequest(SegmentMode mode, Vertex[] vertices)
    {
        _mode = mode;
        _vertices = vertices;
    }

    /// <summary>
    /// The enum is backed by int with consecutive values from 0 to 34, so a mode converts to and
    /// from its number by a plain cast.
    /// </summary>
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
        // Modes the PCB trimming code names, numbered on from Option10.
        AlreadyEquals = 11,
        AngleOver = 12,
        BothArc = 13,
        ConnectionCheck = 14,
        DifferentType = 15,
        Exception = 16,
        NoChange = 17,
        NoCrossPoint = 18,
        None = 19,
        PolyRouteWithOther = 20,
        Polygon = 21,
        SameRouteTargets = 22,
        TrimOnOtherPolyRoute = 23,
        bothRouteDifferentVertexCount = 24,
        bothSameVoid = 25,
        cutLineOver = 26,
        devideWithOldVertex = 27,
        endPointPair = 28,
        lineVoidBothInside = 29,
        tooClose = 30,
        unsupportedArcToArc = 31,
        unsupportedFilletOfPolyRoute = 32,
        vertexPair = 33,
        Trim = 34
    }
}
