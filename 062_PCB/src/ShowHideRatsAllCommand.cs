/*
 * Hides the rats of the whole board in one step rather than through a command mode.
 * ApplyShowHideRatsAll passes the window and a fixed show value of false to the shared
 * ShowHideRatsCommand instance, then refreshes the window. Execute does this only when there are
 * no parameters. ExecuteAtUnitConsideration runs the HideRatsAll entry of the command collection
 * under the same condition. Display text, the enable check on the current mode and a None limit
 * level complete the command.
 */
using System;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Data;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Resources;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using static CommandResources;
using Message = System.LM.Message;

#pragma warning restore 1591

/// <summary>
/// HIDERATSALL
/// </summary>
/// <vers>
/// 1.0.0 初版
/// </vers>
internal sealed class ShowHideRatsAllCommand : OperationCommand
{
    /// <inheritdoc />
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter returns Cancel and leaves the rats as they are.
        return anal.Parameters.Count == 0 ? ApplyShowHideRatsAll(window, mgr) : OperationResult.Cancel;
    }

    /// <inheritdoc />
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // ReSharper disable once ConvertSwitchStatementToSwitchExpression
        switch (anal.Parameters.Count)
        {
            case 0:
                // Reports true after running the collection's HideRatsAll command. Any other
                // parameter count gives false.
                window.CommandManager.Commands.HideRatsAll.Exucecute();
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// すべてのラッツを隠します。
    /// </summary>
    /// <param name="window">PCB編集ウィンドウ。</param>
    /// <param name="mgr">コマンドモード管理クラス。</param>
    /// <returns>常にOperationResult.Cancel。</returns>
    public OperationResult ApplyShowHideRatsAll(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        var cmd = ShowHideRatsCommand.Instance;
        var w = window;

        // This is fixed at false, so the call below always hides and never shows, whatever the
        // class name suggests.
        const bool show = false;

        // The rats change before Refresh runs, so the refresh reflects the hidden state.
        cmd.ShowHideRatsAll(w, show);
        window.CommandManager.Commands.Refresh.Exucecute();
        // Cancel is returned even though the change has already been made.
        return OperationResult.Cancel;
    }

    /// <inheritdoc />
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.None;
    }

    /// <inheritdoc />
    public override string ToString()
    {
        return Mssg(Message.PCBCmdSignHideRatsAll);
    }

    /// <inheritdoc />
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc />
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
