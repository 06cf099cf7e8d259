/*
 * Handles mouse moves for the rats and net colour modes through one shared base. On each move, the
 * point first goes to MoveScreenCommand. While no button is down, the subclass navigator is asked
 * for an area to redraw; while the left button is held, a selection rectangle is drawn instead.
 * Finally, the screen point is stored. Each subclass is a lazily created singleton that only names
 * its execute type and picks its navigator.
 */
using System.Drawing;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Type;

// The mouse-move handlers that DetailCommandRouter registers for the rats and net colour modes and no file holds, written
// as their sibling HideRatsComponentCommand2 is: the navigator runs while the button is up, a drag draws the selection
// rectangle, and the mouse point is kept.

/// <summary>A mouse-move handler that shows what a navigator finds under the cursor.</summary>
internal abstract class NavigatingMoveCommand : DetailCommandBase
{
    /// <summary>
    /// Returns the area to redraw for the cursor at x, y, or null when nothing needs redrawing.
    /// </summary>
    protected abstract RectangleL? Navigate(IPCBDataCore p, int x, int y);

    public override OperationResult Execute3(IPCBDataCore p, int x, int y, DetailCommandModeManager ab)
    {
        MoveScreenCommand.Instance.Execute(p, x, y);

        RectangleL? uref = null;
        // Navigation and the selection rectangle both happen only in the NOT_REFLECTION creating
        // mode; in any other mode only the two screen calls run.
        if (p.Environment.CreatingMode == PCBEnvironment.PCBCreatingMode.NOT_REFLECTION)
        {
            if (!p.Environment.IsLeftMouseDown)
            {
                uref = Navigate(p, x, y);
            }

            // The rectangle runs from the point where the left button went down to the current
            // point, converted from screen to logic coordinates. Without an active document,
            // nothing is drawn.
            if (p.Environment.IsLeftMouseDown && p.ActiveDocument != null)
            {
                var ptmp = p.GetLogicPoint(new Point(x, y));
                p.ActiveDocument.SetSelectedArea(p.Environment.LeftMouseDownDuPoint.X, p.Environment.LeftMouseDownDuPoint.Y, ptmp.X, ptmp.Y, 0xFF0000u);
            }
        }

        if (uref != null)
        {
            // Only the rectangle the navigator returned is refreshed, not the whole document.
            p.ActiveDocument.Refresh(p, p.DataManager, p.TempDataManager, (RectangleL)uref);
        }

        // The point is stored last, after any navigation and drawing for this move.
        SetScreenPointCommand.Instance.Execute(p, x, y);

        return OperationResult.SUCCESS_REFLESH;
    }
}

internal sealed class ShowRatsCommand3 : NavigatingMoveCommand
{
    private static ShowRatsCommand3 _instance;
    /// <summary>
    /// Created on the first call and returned by every later call.
    /// </summary>
    public static ShowRatsCommand3 GetInstance() => _instance ??= new ShowRatsCommand3();
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.SHOW_RATS;
    protected override RectangleL? Navigate(IPCBDataCore p, int x, int y) => ShowHideRatsNavigaterCommand.Instance.Execute(p, x, y, false);
}

internal sealed class HideRatsCommand2 : NavigatingMoveCommand
{
    private static HideRatsCommand2 _instance;
    public static HideRatsCommand2 GetInstance() => _instance ??= new HideRatsCommand2();
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.HIDE_RATS;
    protected override RectangleL? Navigate(IPCBDataCore p, int x, int y) => ShowHideRatsNavigaterCommand.Instance.Execute(p, x, y, false);
}

internal sealed class ShowRatsComponentCommand3 : NavigatingMoveCommand
{
    private static ShowRatsComponentCommand3 _instance;
    public static ShowRatsComponentCommand3 GetInstance() => _instance ??= new ShowRatsComponentCommand3();
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.SHOW_RATS_COMPONENT;
    protected override RectangleL? Navigate(IPCBDataCore p, int x, int y) => ShowHideRatsNavigaterCommand.Instance.Execute(p, x, y, true);
}

internal sealed class SetNetColorCommand4 : NavigatingMoveCommand
{
    private static SetNetColorCommand4 _instance;
    public static SetNetColorCommand4 GetInstance() => _instance ??= new SetNetColorCommand4();
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.SET_NETCOLOR;
    protected override RectangleL? Navigate(IPCBDataCore p, int x, int y) => SetNetColorNavigaterCommand.Instance.Execute(p, x, y);
}

internal sealed class DeleteNetColorCommand2 : NavigatingMoveCommand
{
    private static DeleteNetColorCommand2 _instance;
    public static DeleteNetColorCommand2 GetInstance() => _instance ??= new DeleteNetColorCommand2();
    public override PCBDetailCmdExecuteType ExecuteType => PCBDetailCmdExecuteType.DELETE_NETCOLOR;
    protected override RectangleL? Navigate(IPCBDataCore p, int x, int y) => SetNetColorNavigaterCommand.Instance.Execute(p, x, y);
}
