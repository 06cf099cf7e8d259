/*
 * Rotates every selected object that has an angle about its own center, by one angle the user
 * types into a dialog. Execute handles only the no-parameter form and passes it to
 * ExecuteIndividualRotation. That method wraps the dialog, the per-object RotateObject calls and
 * the closing refresh in one sheet multi-entry section. ExecuteAtUnitConsideration instead
 * re-issues the request through the command manager's RotateSelectedObjectsInputIndividually
 * entry.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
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
/// RotateIndividuallyCommand2
/// </summary>
internal sealed class RotateIndividuallyCommand2 : OperationCommand
{
    #region 全般
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only a call with no parameters opens the dialog; any other count falls through to
        // HANDLER_NONE and nothing happens.
        switch (anal.Parameters.Count())
        {
            case 0:
                return
                    ExecuteIndividualRotation(window, mgr
                    );
        }
        return OperationResult.HANDLER_NONE;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count())
        {
            case 0:
                window.CommandManager.Commands.RotateSelectedObjectsInputIndividually.Exucecute();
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
    public OperationResult ExecuteIndividualRotation(IPCBDataCore win, DetailCommandModeManager detailCmdMode)
    {
        // The section encloses every RotateObject call made below and the final Refresh, so all of
        // them are issued inside one sheet multi-entry section.
        using (win.CreateSection_SheetMultiEntryCommand())
        {
            // The dialog starts at 0 and uses the environment's unit; its Value becomes the angle
            // for every object.
            var inputAngleDialog =
                   RenranoModule.UIDialog.CreateInputDuDialog(Renrano_.Message(LanguageMessages.Message.RotationAngle), Renrano_.Message(LanguageMessages.Menus.Command_Edit), 0, win.Environment.Unit, false);

            // On cancel no object turns, but the Refresh after the loop still runs. Objects whose
            // item type fails IsHasAngle are skipped.
            if (inputAngleDialog.ShowDialog() == true)
                foreach (Renrano.Data.PCB.AbstractData item in win.TempDataManager.SelectedObjects.Objects)
                    if (item.ItemType.IsHasAngle())
                    {
                        // Each object turns about its own CenterPoint rather than a shared point,
                        // so selected objects keep their own centers and only their orientation
                        // changes.
                        var rotatePoint = item.CenterPoint();
                        win.CommandManager.Commands.RotateObject.Exucecute(item.ID, rotatePoint.X, rotatePoint.Y, inputAngleDialog.Value);
                    }
            win.CommandManager.Commands.Refresh.Exucecute();
        }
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
        // Every parameter count, including zero, returns NONE.
        switch (anal.Parameters.Count())
        {
            default:
                return CommandEntryType.NONE;
        }
    }
    #endregion

    public override string ToString()
    {
        return ApplicationMessage.RotateSelectedObjectsInputIndividually;
    }

    /// <summary>
    /// 実行可能か
    /// </summary>
    /// <returns></returns>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Enabled only when EqualsAny, called with no values on the current mode's execute type,
        // returns false.
        return mgr.CurrentMode.DetailCmdExecuteType.EqualsAny() == false;
    }

    public override LimitStateType LimitLevel
    {
        get
        {
            return LimitStateType.ViewerLimit;
        }
    }
}
