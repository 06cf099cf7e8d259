/*
 * Asks the user for an angle and rotates the whole selection by it about one shared point. Execute
 * handles only the no-parameter form through ExecuteDialogRotation. That method leaves grouping,
 * the multi-entry section, reselection and refresh to RotateSelectionCommand2.RotateSelected.
 * ExecuteAtUnitConsideration re-issues the request through the command manager's
 * RotateSelectedObjectsInput entry.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

/// <summary>
/// RotateSelectionDialogCommand
/// </summary>
internal sealed class RotateSelectionDialogCommand : OperationCommand
{
    #region 全般
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any parameter count other than zero returns HANDLER_NONE without showing the dialog.
        switch (anal.Parameters.Count())
        {
            case 0:
                return
                    ExecuteDialogRotation(window, mgr
                    );
        }
        return OperationResult.HANDLER_NONE;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count())
        {
            case 0:
                window.CommandManager.Commands.RotateSelectedObjectsInput.Exucecute();
                return true;
        }
        return false;
    }
    #endregion

    #region コマンド処理
    #region Execute
    /// <summary>
    /// ダイアログ
    /// </summary>
    /// <param name="win"></param>
    /// <param name="detailCmdMode"></param>
    /// <returns></returns>
    public OperationResult ExecuteDialogRotation(IPCBDataCore win, DetailCommandModeManager detailCmdMode)
    {
        // The dialog starts at 0 and uses the environment's unit, as the individual-rotation
        // command's dialog does.
        var inputAngleDialog =
               RenranoModule.UIDialog.CreateInputDuDialog(Renrano_.Message(LanguageMessages.Message.RotationAngle), Renrano_.Message(LanguageMessages.Menus.Command_Edit), 0, win.Environment.Unit, false);
        // On cancel the board is left untouched and no refresh runs. On OK the dialog's Value
        // becomes the angle passed to RotateSelected, which itself returns early if nothing
        // rotatable is selected.
        if (inputAngleDialog.ShowDialog() == true)
            RotateSelectionCommand2.RotateSelected(win, inputAngleDialog.Value);

        return OperationResult.HANDLER_NONE;
    }
    #endregion
    #endregion

    #region 対象コマンド判定
    /// <summary>
    /// 対象コマンド判定
    /// </summary>
    /// <param name="window"></param>
    /// <param name="anal"></param>
    /// <param name="mgr"></param>
    /// <returns></returns>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Every parameter count returns NONE.
        switch (anal.Parameters.Count())
        {
            default:
                return CommandEntryType.NONE;
        }
    }
    #endregion

    public override string ToString()
    {
        return ApplicationMessage.RotateSelectedObjectsInput;
    }

    /// <summary>
    /// 実行可能か
    /// </summary>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Same enable rule as RotateSelectionCommand2: disabled while the mode is MOVE_OBJECT or
        // MOVE_OBJECT_REPEATEDLY.
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny(PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY, PCBDetailCmdExecuteType.MOVE_OBJECT) == false;
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
