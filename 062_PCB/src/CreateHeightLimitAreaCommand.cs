/*
 * Registers a command that, when it has no parameters, switches the PCB editor's detail command
 * mode to CREATE_HEIGHTLIMITAREA and then asks the window to refresh. With any parameter it
 * changes nothing and returns Cancel. ExecuteAtUnitConsideration is a second entry point. It also
 * acts only with zero parameters, but it runs the HeightLimitArea entry of the window's command
 * collection instead of setting the mode itself. The remaining overrides supply the display text,
 * an availability check on the current mode and the role limit level.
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
/// HIGHTLIMITAREA
/// </summary>
/// <vers>
/// 1.0.0 初版
/// </vers>
internal sealed class CreateHeightLimitAreaCommand : OperationCommand
{
    /// <inheritdoc />
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than zero is rejected here, and the mode is left as it was.
        return anal.Parameters.Count == 0 ? EnterCreateHeightLimitArea(window, mgr) : OperationResult.Cancel;
    }

    /// <inheritdoc />
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // ReSharper disable once ConvertSwitchStatementToSwitchExpression
        switch (anal.Parameters.Count)
        {
            case 0:
                // Runs the collection's HeightLimitArea command and reports true, so the caller
                // knows the call was handled. Any other count returns false.
                window.CommandManager.Commands.HeightLimitArea.Exucecute();
                return true;

            default:
                return false;
        }
    }

    /// <summary>
    /// 高さ制限エリア編集モードに切り替え、描画更新要求を出します。
    /// </summary>
    /// <param name="window">PCB編集ウィンドウ。</param>
    /// <param name="mgr">コマンドモード管理クラス。</param>
    /// <returns>常にOperationResult.Cancel。</returns>
    public OperationResult EnterCreateHeightLimitArea(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The mode is set before Refresh runs, so the refresh happens with the new mode already in
        // place.
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_HEIGHTLIMITAREA);
        window.CommandManager.Commands.Refresh.Exucecute();
        // Cancel is returned here too, even though the mode switch has taken place.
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
        return Mssg(Message.PCBCmdSignHeightLimitArea);
    }

    /// <inheritdoc />
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <inheritdoc />
    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;
}
