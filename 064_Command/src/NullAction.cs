/*
 * Shared single-instance action whose Execute always returns Cancel and leaves the data core
 * unchanged.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;

internal sealed class NullAction
{
    private static NullAction instance;

    private NullAction()
    {
    }

    /// <summary>
    /// Returns the shared instance, creating it on the first call.
    /// </summary>
    public static NullAction GetInstance()
    {
        NullAction current = NullAction.instance ?? new NullAction();
        NullAction.instance = current;
        return current;
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        return CommandResult.Cancel;
    }
}
