/*
 * Shared single-instance action whose Execute returns Continue without reading its arguments.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;

internal sealed class PanAction
{
    private static PanAction instance;

    private PanAction()
    {
    }

    /// <summary>
    /// Creates the shared instance on the first call, then returns the same one.
    /// </summary>
    public static PanAction GetInstance()
    {
        if (PanAction.instance == null)
        {
            PanAction.instance = new PanAction();
        }

        return PanAction.instance;
    }

    public CommandResult Execute(IDataCore dataCore, int x, int y)
    {
        return CommandResult.Continue;
    }
}
