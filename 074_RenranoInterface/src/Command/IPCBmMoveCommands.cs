using Renrano.Utility.Type;

namespace Renrano.Interface.Command;

/// <summary>
/// Left click at a point given in internal units (the point input dialog's absolute input).
/// </summary>
public interface IPCBmMoveAbsoluteCommand
{
    CommandResponse Exucecute(long x, long y);
}

/// <summary>
/// Left click at the last edited point moved by the distances given in internal units (the point input dialog's
/// relative input).
/// </summary>
public interface IPCBmMoveRelativeCommand
{
    CommandResponse Exucecute(long x, long y);
}
