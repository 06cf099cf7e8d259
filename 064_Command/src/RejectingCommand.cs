/*
 * Ignores the window and the click coordinates and always returns NEXT_COMMAND_INITEDIT without
 * changing any state. It is reached through one lazily created shared instance.
 */
using Renrano.Interface.Manager;
using Renrano.Type.Command;

/// <summary>
/// 何もせず次のコマンドへ進めるコマンド
/// </summary>
internal sealed class RejectingCommand
{
    private static RejectingCommand _instance;

    /// <summary>
    /// インスタンス取得
    /// </summary>
    public static RejectingCommand Instance()
    {
        var instance = _instance ?? new RejectingCommand();
        _instance = instance;

        return instance;
    }

    private RejectingCommand()
    {
    }

    public CommandResult Execute(IDataCore window, int x, int y)
    {
        return CommandResult.NEXT_COMMAND_INITEDIT;
    }
}
