/// <summary>
/// The side names the footprint checks (ChecksImpl) put beside a reference in their error targets.
/// </summary>
internal enum AssignedFootPrintTypeString
{
    Top,
    Bottom,
}
