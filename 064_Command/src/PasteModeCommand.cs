/*
 * Switches the detail command mode to paste through a lazily created shared instance. The
 * temporary connection lines are refreshed only when the mode actually changes; if paste mode is
 * already active, nothing is touched.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Type.Command;
using System;

/// <summary>
/// 貼り付けモードへ切り替えるコマンド
/// </summary>
internal sealed class PasteModeCommand
{
    private static PasteModeCommand _instance;

    private PasteModeCommand()
    {
    }

    /// <summary>
    /// インスタンス取得
    /// </summary>
    public static PasteModeCommand Instance()
    {
        // The shared instance is created on the first call; writing it back on later calls stores
        // the same object again.
        var instance = _instance ?? new PasteModeCommand();
        _instance = instance;

        return instance;
    }

    public CommandResult EnterPasteMode(IDataCore window, DetailCommandModeManager manager)
    {
        var current_command_mode = DetailCmdExecuteType.PASTE;
        // Calling this again while paste mode is active still returns SUCCESS, so callers cannot
        // tell a real switch from a repeat.
        var flag = manager.CurrentType.Equals(current_command_mode);
        if (flag == false)
        {
            manager.SetCommandMode(DetailCmdExecuteType.PASTE);
            new UpdateConnectionLineCommand().UpdateTempConnectionLines(window);
        }

        return CommandResult.SUCCESS;
    }
}
