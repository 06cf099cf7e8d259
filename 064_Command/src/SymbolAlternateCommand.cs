/*
 * Lets the user choose alternate symbol drawings for the symbol being edited. With no parameters,
 * Execute opens a dialog for the active document's Symbol header. When that dialog is accepted, it
 * marks the window dirty and notifies the document. With one parameter that converts to a string,
 * the parameter is passed as a file name to ApplyAlternate. ExecuteAtUnitConsideration forwards
 * both forms to the SettingAlternate command, and no form reports itself as an entry taker.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Document;
using Renrano.Utility.Command;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;
using Renrano.Interface;

/// <summary>
/// 編集中の回路記号に対する、異なる図記号候補の設定
/// </summary>
class SymbolAlternateCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return ShowAlternateDialog(window, mgr);
            case 1:
                // A parameter that does not convert to a string leaves the switch and yields
                // FAILE.
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string fileFullName))
                    return ApplyAlternate(window, fileFullName, mgr);
                break;
        }
        return OperationResult.FAILE;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.SettingAlternate.Exucecute();
                return true;
            case 1:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out string fileFullName))
                {
                    // The converted file name is passed to SettingAlternate unchanged.
                    window.CommandManager.Commands.SettingAlternate.Exucecute(fileFullName);
                    return true;
                }
                break;
        }
        return false;
    }

    /// <summary>
    /// Nothing happens when no document is active. The warning is shown only when the active
    /// document's header is not a Renrano.Data.Web.Symbol.
    /// </summary>
    public OperationResult ShowAlternateDialog(IDataCore window, DetailCommandModeManager mgr)
    {
        IDocument doc = window.DocumentManager.ActiveDocument;
        if (doc != null)
        {
            var symbol = doc.Header as Renrano.Data.Web.Symbol;
            if (symbol != null)
            {
                // ShowDialog is compared with true, so both false and null (a cancelled or closed
                // dialog) leave the window and document untouched.
                if (Renrano.Interface.RenranoModule.UIDialog.CreateSymbolAlternateDialog(symbol).ShowDialog() == true)
                {
                    // Only an accepted dialog sets IsDirty on the window and calls SourceChanged
                    // on the document, in that order.
                    window.IsDirty = true;
                    doc.SourceChanged();
                }
            }
            else
            {
                RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(LM.Message.Mes_CannotSelectObject), MessageDialog_CaptionType.WARNING);
            }
        }
        return OperationResult.FAILE;
    }

    public OperationResult ApplyAlternate(IDataCore window, string fileFullName, DetailCommandModeManager mgr)
    {
        Renrano.Utility.Debug.Setting.Break();
        return OperationResult.FAILE;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                return CommandEntryType.NOT;
            case 1:
                return CommandEntryType.NOT;
        }
        return CommandEntryType.NOT;
    }

    public override string ToString()
    {
        return "settingalternate";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel => Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
}
