/*
 * Shared single-instance action whose Execute always returns FinishAndSave without reading its
 * arguments.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;

internal sealed class ZoomFinishAction
{
    private static ZoomFinishAction instance;

    /// <summary>
    /// Returns the shared instance, creating it on the first call.
    /// </summary>
    public static ZoomFinishAction GetInstance()
    {
        ZoomFinishAction current = ZoomFinishAction.instance ?? new ZoomFinishAction();
        ZoomFinishAction.instance = current;
        return current;
    }

    private ZoomFinishAction()
    {
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        return CommandResult.FinishAndSave;
    }
}
