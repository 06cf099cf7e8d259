/*
 * Shared single-instance action whose Execute returns Continue without reading its arguments.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;

internal sealed class ZoomAction
{
    private static ZoomAction instance;

    /// <summary>
    /// Returns the shared instance, creating it on the first call.
    /// </summary>
    public static ZoomAction GetInstance()
    {
        ZoomAction current = ZoomAction.instance ?? new ZoomAction();
        ZoomAction.instance = current;
        return current;
    }

    private ZoomAction()
    {
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        return CommandResult.Continue;
    }
}
