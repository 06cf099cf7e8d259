/*
 * Switches the PCB editor into the HIDE_RATS_COMPONENT detail command mode and requests a refresh,
 * but only when the command carries no parameters. Execute reaches the switch through
 * EnterHideRatsComponentMode. ExecuteAtUnitConsideration takes the other route and runs the
 * HideRatsComponent entry in the window's command collection. With parameters, Execute returns
 * Cancel and ExecuteAtUnitConsideration returns false, so neither changes anything. Display text,
 * the enable check and a None limit level complete the command.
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
/// HIDERATSCOMPONENT
/// </summary>
/// <vers>
/// 1.0.0 初版
/// </vers>
internal sealed class HideRatsComponentCommand3 : OperationCommand
{
    /// <inheritdoc />
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // A parameter count above zero short-circuits to Cancel without entering the mode.
        return anal.Parameters.Count == 0 ? EnterHideRatsComponentMode(window, mgr) : OperationResult.Cancel;
    }

    /// <inheritdoc />
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // ReSharper disable once ConvertSwitchStatementToSwitchExpression
        switch (anal.Parameters.Count)
        {
            case 0:
                // Delegates to the collection's HideRatsComponent command and returns true to mark
                // the call as handled.
                window.CommandManager.Commands.HideRatsComponent.Exucecute();
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// 部品ラットの表示/非表示切り替えモードに移行させます。
    /// </summary>
    /// <param name="window">PCB編集ウィンドウ。</param>
    /// <param name="mgr">コマンドモード管理クラス。</param>
    /// <returns>常にOperationResult.Cancel。</returns>
    public OperationResult EnterHideRatsComponentMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The new mode is set before Refresh, so the redraw already sees HIDE_RATS_COMPONENT.
        mgr.SetCommandMode(PCBDetailCmdExecuteType.HIDE_RATS_COMPONENT);
        window.CommandManager.Commands.Refresh.Exucecute();
        // Cancel comes back on the success path too, after the mode has changed.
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
        return Mssg(Message.PCBCmdSignHideRatsComponent);
    }

    /// <inheritdoc />
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc />
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.None;
}
