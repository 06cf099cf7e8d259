/*
 * Placeholder command whose Execute ignores all its arguments and always returns Completed, so a
 * caller using it finishes at once.
 */
using Renrano.Type;
using Renrano.Type.Command;

using Renrano.Interface.Manager;

internal sealed class NullCommand
{
    private static NullCommand _instance;

    private NullCommand()
    {
    }

    public static NullCommand GetInstance()
    {
        if (_instance == null) _instance = new NullCommand();
        return _instance;
    }

    public CommandResult Execute(IDataCore item, int x, int y)
    {
        return CommandResult.Completed;
    }
}
