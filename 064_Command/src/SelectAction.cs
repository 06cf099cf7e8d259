/*
 * Shared single-instance action whose Execute returns Continue without reading its arguments or
 * changing state.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;

internal sealed class SelectAction
{
    private static SelectAction instance;

    private SelectAction()
    {
    }

    /// <summary>
    /// Returns the shared instance, creating it on the first call.
    /// </summary>
    public static SelectAction GetInstance()
    {
        SelectAction current = SelectAction.instance ?? new SelectAction();
        SelectAction.instance = current;
        return current;
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        return CommandResult.Continue;
    }
}
