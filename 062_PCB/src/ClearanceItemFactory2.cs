/*
 * Wraps a PCB object in the same-net clearance item that matches its clearance kind for the given
 * network, so later checks can treat pads, drills, routes and copper alike; callers receive null
 * for banned objects and for any kind the switch does not list.
 */
using Renrano.Data.PCB;
using Type = Renrano.Type;

internal sealed class ClearanceItemFactory2
{
    internal ClearanceItemFactory2()
    {
    }

    public IPcbSameNetItem CreateClearanceItem(int networkID, AbstractData data) => data
        .GetSameNetClearanceType(networkID)
        .ToBitType() switch
        {
            Type.PCBSameNetClearanceType.BitType.Pad or
            Type.PCBSameNetClearanceType.BitType.SMDPad or
            Type.PCBSameNetClearanceType.BitType.Drill or
            Type.PCBSameNetClearanceType.BitType.GND or
            Type.PCBSameNetClearanceType.BitType.SameObject => new PadClearanceItem2(data),

            Type.PCBSameNetClearanceType.BitType.DFixRoute or
            Type.PCBSameNetClearanceType.BitType.DRouteObject =>
                new DrillClearanceItem2(data as AbstractDrill),

            Type.PCBSameNetClearanceType.BitType.FixRouteObject => new RouteClearanceItem(data),
            Type.PCBSameNetClearanceType.BitType.RouteObject => new CopperClearanceItem2(data),

            Type.PCBSameNetClearanceType.BitType.Ban => null,
            _ => BreakInDebugger(),
        };

    /// <summary>
    /// Reached for unlisted bit types: it pauses an attached debugger, then returns null just like
    /// the Ban case, so runs without a debugger continue silently.
    /// </summary>
    private static IPcbSameNetItem BreakInDebugger()
    {
        if (System.Diagnostics.Debugger.IsAttached)
            System.Diagnostics.Debugger.Break();
        return null;
    }
}
