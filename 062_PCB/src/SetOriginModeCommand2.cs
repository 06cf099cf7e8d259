/*
 * Switches the PCB editor into the SET_ORIGIN detail command mode and opens the move-origin
 * dialog. The command takes no arguments. ExecuteAtUnitConsideration only reissues SetOriginMode
 * through the command manager, while Execute calls EnterSetOriginMode, which acts on the
 * DetailCommandModeManager passed in. Calls with any arguments change nothing, and
 * IsEntryCatetaker marks only the zero-argument form as Transmittable.
 */
using System;

using Renrano.Command.PCB.DetailCommand.DummyNet;

using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Utility.Const;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.PCB.CommandMode;
using Renrano.Type;
using Renrano.Utility.Type;

/// <summary>
/// PCB 回路図の「原点変更」コマンド
/// </summary>
internal sealed class SetOriginModeCommand2 : Renrano.Command.PCB.Operation.OperationCommand
{
    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <returns>操作の成功/失敗</returns>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Any argument turns the call into a no-op that still returns True.
            case 0:
                return EnterSetOriginMode(window, mgr);
            default:
                return OperationResult.True;
        }
    }

    /// <summary>
    /// コマンドを実行します
    /// </summary>
    /// <param name="window">コマンドの発行元のウィンドウ</param>
    /// <param name="anal">コマンド</param>
    /// <returns>操作の成功/失敗</returns>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // There are no values to convert, so the unit-aware path only reissues the
                // command.
                window.CommandManager.Commands.SetOriginMode.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult EnterSetOriginMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The current mode is read first so that entering an already active mode can be told
        // apart.
        var type = mgr.CurrentType;
        // If SET_ORIGIN is already current, the mode is not set again and the dialog is not
        // reopened; the method still returns True.
        if (type != PCBDetailCmdExecuteType.SET_ORIGIN)
        {
            // The mode is switched before the dialog opens, so SET_ORIGIN is already current while
            // the dialog runs.
            mgr.SetCommandMode(PCBDetailCmdExecuteType.SET_ORIGIN);
            UIDialog.MoveOriginDialog_DoOpen(window);
        }

        return OperationResult.True;
    }

    /// <summary>
    /// コマンドの実行が履歴登録可能かどうか
    /// </summary>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            // Only the zero-argument form is Transmittable; other counts are NonTransmit, the same
            // counts that Execute ignores.
            case 0:
                return CommandEntryType.Transmittable;
            default:
                return CommandEntryType.NonTransmit;
        }
    }

    public override string ToString() => CommandString.SetOrigin;

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(
        );

    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
