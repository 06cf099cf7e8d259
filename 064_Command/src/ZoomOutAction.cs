/*
 * Shared single-instance action whose Execute returns Continue without reading its arguments or
 * changing state.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;

internal sealed class ZoomOutAction
{
    private static ZoomOutAction instance;

    private ZoomOutAction()
    {
    }

    /// <summary>
    /// Creates the shared instance on the first call, then returns the same one.
    /// </summary>
    public static ZoomOutAction GetInstance()
    {
        if (ZoomOutAction.instance == null)
        {
            ZoomOutAction.instance = new ZoomOutAction();
        }

        return ZoomOutAction.instance;
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        return CommandResult.Continue;
    }
}
