/*
 * Runs the enabled schematic rule checkers over the project and reports their combined result:
 * SOLDAFEN, DRC, and FRC when Parts.UseCcm2IO is set. CheckSchematicDocument first gates the run
 * on the active document type and the project's rule-check options. RunRuleCheck then executes
 * each enabled checker inside its own error data source section, ORs that checker's flag into a
 * row type, and keeps the message its source builds. Afterwards it points the result window at
 * those rows, refreshes the window and every sheet, marks the project environment dirty, shows a
 * summary dialog and activates the error browser palette.
 */
using System;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using static Renrano.Interface.RenranoModule;
using Renrano.Interface.UI.Document;
using Renrano.Type;
using Renrano.Utility.Command;
using Object = Renrano.Utility.Extension.Object_;
using Message = System.LM.Message;
using Const = Renrano.Utility.Const.ApplicationRole;
using ResultType = Renrano.Utility.Type.OperationResult;

//スキーマチック図面シート全体のエラーチェックを行うコマンド
internal sealed class RuleCheckCommand : OperationCommand
{
    /// <summary>
    /// Returns true only for a Schematic or DeviceBlock document with at least one usable checker:
    /// SOLDAFEN, DRC, or FRC together with Parts.UseCcm2IO. Any other document type returns false
    /// with no dialog. A supported document with no usable checker shows the unset-option stop
    /// message before returning false.
    /// </summary>
    private bool CheckSchematicDocument(IDataCore window)
    {
        if (window.ActiveDocument.DocumentType.Equals(EditType.Schematic) || window.ActiveDocument.DocumentType.Equals(EditType.DeviceBlock))
        {
            // Both non-final branches are empty, so reaching either one falls through to the final
            // return true.
            if (window.ParentProject.ProjectEnvironment.RuleCheck.EnableFRC && Renrano.Data.IO.Parts.UseCcm2IO)
            {
            }
            else if (window.ParentProject.ProjectEnvironment.RuleCheck.EnableSOLDAFEN || window.ParentProject.ProjectEnvironment.RuleCheck.EnableDRC ||
                     (window.ParentProject.ProjectEnvironment.RuleCheck.EnableFRC && Renrano.Data.IO.Parts.UseCcm2IO))
            {
            }
            else
            {
                UIDialog.MessageDialog_Show(System.Renrano_.Message(Message.Mes_RuleCheckFailUnsetOption), MessageDialog_CaptionType.Stop);
                return false;
            }
        }
        else
        {
            return false;
        }

        return true;
    }
    /// <summary>
    /// Any parameter count other than zero returns Nope without running a check.
    /// </summary>
    public override ResultType Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count == 0 ? RunRuleCheck(window, mgr) : ResultType.Nope;

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.RuleCheck.Exucecute();
                return true;
        }

        return false;
    }

    public ResultType RunRuleCheck(IDataCore window, DetailCommandModeManager mgr)
    {
        // A failed precondition ends the command here, before any checker runs or any window
        // section is opened.
        var b = CheckSchematicDocument(window);
        if (!b)
        {
            return ResultType.Nope;
        }

        // Starts with no flags; each checker that actually runs adds its own RuleCheckRowType bit.
        RuleCheckRowType rowType = 0;

        var strSoldafen = string.Empty;
        var strDrc = string.Empty;
        var strFrc = string.Empty;

        // All checkers run inside this result-window section, which is disposed before
        // SelectRuleCheck and Refresh below are called.
        using (window.ParentWindow.RuleCheckResultWindow.CreateSectionDisableRefresh())
        {
            if (window.ParentProject.ProjectEnvironment.RuleCheck.EnableSOLDAFEN)
            {
                // Each data source wraps the project's shared ErrorDataDictionary. The checker
                // runs inside the adding-data section, and the message is read there too, after
                // the checker has finished.
                var errorDataSource = new SchSoldafenErrorDataSource(window.ParentProject.ErrorDataDictionary);
                using (errorDataSource.CreateSection_AddingData())
                {
                    window.ParentProject.Commands.SOLDAFEN.Exucecute(true);
                    rowType |= RuleCheckRowType.SCH_SOLDAFEN;
                    strSoldafen = errorDataSource.CreateRuleCheckedMessage();
                }
            }


            if (window.ParentProject.ProjectEnvironment.RuleCheck.EnableDRC)
            {
                var errorDataSource = new SchDrcErrorDataSource(window.ParentProject.ErrorDataDictionary);
                using (errorDataSource.CreateSection_AddingData())
                {
                    window.ParentProject.Commands.DRC.Exucecute(true);
                    rowType |= RuleCheckRowType.SCH_DRC;
                    strDrc = errorDataSource.CreateRuleCheckedMessage();
                }
            }

            // FRC needs both UseCcm2IO and EnableFRC; with either one off, neither the FRC flag
            // nor strFrc is set.
            if (Renrano.Data.IO.Parts.UseCcm2IO)
            {
                var errorDataSource = new SchFrcErrorDataSource(window.ParentProject.ErrorDataDictionary);
                if (window.ParentProject.ProjectEnvironment.RuleCheck.EnableFRC)
                {
                    using (errorDataSource.CreateSection_AddingData())
                    {
                        window.ParentProject.Commands.FRC.Exucecute(true);
                        rowType |= RuleCheckRowType.SCH_FRC;
                        strFrc = errorDataSource.CreateRuleCheckedMessage();
                    }
                }
            }
        }

        // rowType holds the OR of the checkers that ran, for example SOLDAFEN | DRC when FRC is off,
        // and selects which rows are shown.
        window.ParentWindow.RuleCheckResultWindow.SelectRuleCheck(window, rowType);
        window.ParentWindow.RuleCheckResultWindow.Refresh(true);

        // Every project sheet is refreshed, not only the sheet the command started from.
        foreach (var sheet in window.ParentProject.Sheets)
        {
            sheet.CommandManager.Commands.Refresh.Exucecute();
        }

        window.ParentProject.Project.SetIsDirtyProjectEnvironmentIdentifier(true);

        // The summary starts from the finish message and gains ", " plus each enabled checker's
        // message in SOLDAFEN, DRC, FRC order. For example, with only DRC on it reads the finish
        // message, a comma, then the DRC message.
        var message = System.Renrano_.Message(Message.Mes_RuleCheckFinish);
        if (window.ParentProject.ProjectEnvironment.RuleCheck.EnableSOLDAFEN)
        {
            message += ", " + strSoldafen;
        }

        if (window.ParentProject.ProjectEnvironment.RuleCheck.EnableDRC)
        {
            message += ", " + strDrc;
        }

        if (window.ParentProject.ProjectEnvironment.RuleCheck.EnableFRC)
        {
            message += ", " + strFrc;
        }

        UIDialog.MessageDialog_Show(message, MessageDialog_CaptionType.Warning);

        window.ParentWindow.ActivatePalette("SoldafenErrorBrowser", true);

        // Nope is returned whatever the checkers found.
        return ResultType.Nope;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => anal.Parameters.Count switch
    {
        0 => Renrano.Data.Memento.CommandEntryType.Ignored,
        _ => Renrano.Data.Memento.CommandEntryType.Ignored
    } ;
    public override string ToString() => "RuleCheck";
    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) { return Object.EqualsAny(mgr.CurrentMode.DetailCmdExecuteType, System.Array.Empty<object>()) ? false : true; }
    public override Const.LimitStateType LimitLevel => Const.LimitStateType.ViewerLimit;
}
