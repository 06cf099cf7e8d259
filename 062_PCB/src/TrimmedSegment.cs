/*
 * Holds a start point, an end point and a three-part offset for a trimmed segment, and lets Create
 * build one only when its two points do not coincide.
 */
using Renrano.Utility;
using Renrano.Utility.Extension;

sealed class TrimmedSegment
{
    private PointL _startPoint;
    private PointL _endPoint;
    private Pair<long, long, long> _offset;

    internal PointL GetStart()
    {
        return _startPoint;
    }

    internal void SetStart(PointL value)
    {
        _startPoint = value;
    }

    internal PointL GetEnd()
    {
        return _endPoint;
    }

    internal void SetEnd(PointL value)
    {
        _endPoint = value;
    }

    internal Pair<long, long, long> GetOffset()
    {
        return this._offset;
    }

    internal void SetOffset(Pair<long, long, long> value)
    {
        this._offset = value;
    }

    private TrimmedSegment(PointL startPoint, PointL endPoint, Pair<long, long, long> lengthMargine)
    {
        this.SetStart(startPoint);
        this.SetEnd(endPoint);
        this.SetOffset(lengthMargine);
    }

    /// <summary>
    /// Returns null instead of a segment whose ends coincide, so callers must check the result. For
    /// example, (5,5)-(5,5) gives null, while (0,0)-(10,0) is returned.
    /// </summary>
    internal static TrimmedSegment Create(PointL startPoint, PointL endPoint, Pair<long, long, long> lengthMargine)
    {
        TrimmedSegment _newDetails = new TrimmedSegment(startPoint, endPoint, lengthMargine);

        if (_newDetails.IsValueCollect()) return _newDetails;

        return null;
    }

    /// <summary>
    /// Both coordinate differences go through CorrectError(0), and the segment is rejected only
    /// when both come back as zero.
    /// </summary>
    private bool IsValueCollect()
    {
        long _xDistance = this.GetStart().X - this.GetEnd().X;
        long _yDistance = this.GetStart().Y - this.GetEnd().Y;
        long _distance = _xDistance.CorrectError(0);

        // The loop body runs once: a nonzero X or Y difference breaks out to true, and falling
        // through returns false.
        while (true)
        {
            if (_distance != 0) break;
            if (_yDistance.CorrectError(0) != 0) break;
            return false;
        }

        return true;
    }
}
