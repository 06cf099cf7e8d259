/*
 * Handles the BOM setting command when it is given no arguments. Execute opens the PCB setting
 * dialog on its Bom page and reports Success. ExecuteAtUnitConsideration forwards the same request
 * to the window's SettingBOM command instead of opening the dialog itself. Any parameter makes
 * either entry point reject the command.
 */
using Renrano.Utility;
using Renrano.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Memento;
using Renrano.Bootstrap;
using Renrano.Command.PCB.Operation;
using Renrano.Utility.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Command.PCB.CommandMode;
using Renrano.Utility.Extension;
using Renrano.Utility.Const;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.Manager;

internal sealed class BomSettingOperation : OperationCommand
{
    #region Overrides of OperationCommandOperation

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the bare command is accepted, and any argument returns Error_COMMAND rather than
        // being ignored.
        if (anal.Parameters.Count == 0)//カレントデータ単位で指定された場合
            return ShowPcbSettingDialog(window, mgr);

        return OperationResult.Error_COMMAND;
    }

    //カレントデータ単位で指定された場合
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count != 0)
            return false;

        // The unit-level path delegates to the registered SettingBOM command instead of calling
        // ShowPcbSettingDialog, and returns true to report that it handled the request.
        window.CommandManager.Commands.SettingBOM.Exucecute();
        return true;
    }

    public OperationResult ShowPcbSettingDialog(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The using block disposes the dialog once ShowDialog returns. The result is Success
        // however the dialog was closed, because its outcome is never read.
        using (var bom = RenranoModule.UIDialog.CreatePCBSettingDialog(window, AbstractSettingDialog_SettingType.Bom))
        {
            bom.ShowDialog();
        }
        return OperationResult.Success;
    }

    /// <summary>
    /// AllProhibition is returned for every input, whatever the parameters are.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.AllProhibition;
    }

    public override string ToString()
    {
        return "PCBBOM";
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel => ApplicationRole.LimitStateType.ViewerLimit;

    #endregion
}
