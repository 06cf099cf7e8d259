/// <summary>
/// Empty base class that RouteSegmentInfo and SegmentRequest derive from.
/// </summary>
internal class CommandDataBase
{
    public CommandDataBase() { }
}
