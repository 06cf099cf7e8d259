/*
 * Shared single-instance action whose Execute returns Continue without reading its arguments or
 * changing state.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;

internal sealed class ZoomMoveAction
{
    private static ZoomMoveAction instance;

    private ZoomMoveAction()
    {
    }

    /// <summary>
    /// Creates the shared instance on the first call, then returns the same one.
    /// </summary>
    public static ZoomMoveAction GetInstance()
    {
        if (ZoomMoveAction.instance == null)
        {
            ZoomMoveAction.instance = new ZoomMoveAction();
        }

        return ZoomMoveAction.instance;
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        return CommandResult.Continue;
    }
}
