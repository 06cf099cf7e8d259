/*
 * Shared single-instance action whose Execute returns Continue without reading the data core or
 * the coordinates.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;

internal sealed class LabelTextAction
{
    private static LabelTextAction instance;

    /// <summary>
    /// Returns the shared instance, creating it on the first call.
    /// </summary>
    public static LabelTextAction GetInstance()
    {
        LabelTextAction current = LabelTextAction.instance ?? new LabelTextAction();
        LabelTextAction.instance = current;
        return current;
    }

    private LabelTextAction()
    {
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        return CommandResult.Continue;
    }
}
