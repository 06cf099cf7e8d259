/*
 * Shared single-instance action whose Execute returns Continue without reading its arguments.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;

internal sealed class ZoomInAction
{
    private static ZoomInAction instance;

    private ZoomInAction()
    {
    }

    /// <summary>
    /// Returns the shared instance, creating it on the first call.
    /// </summary>
    public static ZoomInAction GetInstance()
    {
        ZoomInAction current = ZoomInAction.instance ?? new ZoomInAction();
        ZoomInAction.instance = current;
        return current;
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        return CommandResult.Continue;
    }
}
