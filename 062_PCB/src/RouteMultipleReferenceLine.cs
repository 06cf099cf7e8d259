/*
 * Flips which end of a multi-route group the cursor is anchored to. With no parameters, Execute
 * toggles UsingOppositeSide on the temporary RouteMultipleInfo. It then takes the first child
 * route in the resulting order, moves the mouse cursor to that route's tail point and raises an
 * OppositeSide property change. ExecuteAtUnitConsideration instead hands off to the
 * SwitchRouteMultipleReferenceLine command.
 */
using System.Linq;
using System.Windows.Forms;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.Manager;
using Renrano.Data.Memento;
using Renrano.Utility.Const;

sealed class RouteMultipleReferenceLine : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return anal.Parameters.Count == 0 ? FlipRouteMultipleDirection(window, mgr) : OperationResult.Failed;
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // With zero parameters the call goes to the registered switch command and is
                // reported as handled; any other parameter count returns false.
                window.CommandManager.Commands.SwitchRouteMultipleReferenceLine.Exucecute();
                return true;
            default:
                return false;
        }
    }
    public OperationResult FlipRouteMultipleDirection(IPCBDataCore window, DetailCommandModeManager dcmmanager)
    {
        var routeInfo = window.Environment.TempEnv.RouteMultipleInfo;
        // Without an active multi-route session there is nothing to flip.
        if (routeInfo == null) return OperationResult.Failed;

        routeInfo.UsingOppositeSide = !routeInfo.UsingOppositeSide;

        // ToList makes a separate list, so Reverse reorders only that list and leaves
        // routeInfo.ChildRoutes as it was. With routes A, B, C and the flag now true, the first
        // element is C, so the cursor goes to C's tail.
        var childRoutes = routeInfo.ChildRoutes.ToList();
        if (routeInfo.UsingOppositeSide) childRoutes.Reverse();

        // First needs at least one child route and throws InvalidOperationException on an empty
        // sequence.
        var tailPoint = childRoutes.First().TailNode.TailPoint;

        // The tail point is passed through GetDu2WorldPoint before assignment, because
        // Cursor.Position takes screen coordinates.
        Cursor.Position = window.ActiveDocument.GetDu2WorldPoint(tailPoint);
        window.Environment.Mode.OnPropertyChanged("OppositeSide");

        return OperationResult.Failed;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                {
                    return CommandEntryType.None;
                }
        }
    }

    public override string ToString()
    {
        return "RoutingMultiple";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
