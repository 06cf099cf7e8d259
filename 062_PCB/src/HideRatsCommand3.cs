/*
 * Gives a no-parameter command that puts the PCB editor into the HIDE_RATS detail command mode and
 * then refreshes the window. Execute and EnterHideRatsMode form the direct path.
 * ExecuteAtUnitConsideration instead runs the HideRats entry of the window's command collection
 * when there are no parameters. Any parameter makes both entry points back off: Execute returns
 * Cancel and ExecuteAtUnitConsideration returns false. The class also supplies its display text,
 * an enable check on the current mode and a limit level of None.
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
/// HIDERATS
/// </summary>
/// <vers>
/// 1.0.0 初版
/// </vers>
internal sealed class HideRatsCommand3 : OperationCommand
{
    /// <inheritdoc />
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // With one or more parameters the mode is left unchanged and Cancel is returned.
        return anal.Parameters.Count == 0 ? EnterHideRatsMode(window, mgr) : OperationResult.Cancel;
    }

    /// <inheritdoc />
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // ReSharper disable once ConvertSwitchStatementToSwitchExpression
        switch (anal.Parameters.Count)
        {
            case 0:
                // Returning true tells the caller this zero-parameter call was handled by the
                // command collection.
                window.CommandManager.Commands.HideRats.Exucecute();
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// ラッツを非表示に移行します。
    /// </summary>
    /// <param name="window">PCB編集ウィンドウ。</param>
    /// <param name="mgr">コマンドモード管理クラス。</param>
    /// <returns>常にOperationResult.Cancel。</returns>
    public OperationResult EnterHideRatsMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The mode is set first, so the Refresh that follows already runs under HIDE_RATS.
        mgr.SetCommandMode(PCBDetailCmdExecuteType.HIDE_RATS);
        window.CommandManager.Commands.Refresh.Exucecute();
        // Cancel is returned even though the mode has just changed.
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
        return Mssg(Message.PCBCmdSignHideRats);
    }

    /// <inheritdoc />
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc />
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
