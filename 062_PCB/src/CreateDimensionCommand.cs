/*
 * Opens an automatic dimension dialog for the active document. With no parameters, Execute gathers
 * the selected symbols on a PCB document, or passes the whole object collection on a footprint
 * document, to the dialog helpers on CreateDimensionAutomaticallyCommand.
 * ExecuteAtUnitConsideration instead routes the call through the command manager's
 * CreateDimensionAutomaticallyToSelectedObjects entry. Any parameter makes both paths give up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Interface.UI.Dialog;
using Document = Renrano.Interface.UI.Document;

using Type = Renrano.Type;
using Const = Renrano.Utility.Const;
using Data = Renrano.Data.PCB;
using System.Windows;
using Renrano.Utility.Converter;

internal sealed class CreateDimensionCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Only the parameterless form is handled. Any other argument count returns
        // Failure_InputCanseled without touching the document.
        switch (anal.Parameters.Count)
        {
            case 0:
                return ApplyToDocumentObjects(window, mgr);
            default:
                return OperationResult.Failure_InputCanseled;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Re-dispatches through the command manager's registered command rather than
                // calling ApplyToDocumentObjects directly, and reports true for that.
                window.CommandManager.Commands.CreateDimensionAutomaticallyToSelectedObjects.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult ApplyToDocumentObjects(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // The document type picks the source of targets. PCB uses the current selection, FootPrint
        // uses the whole object collection, and any other type opens nothing.
        if (window.ActiveDocument.DocumentType.Equals(Type.EditType.PCB))
        {
            List<Data.AbstractData> array = new List<Data.AbstractData>();
            // Each selected symbol ID is looked up in DataManager.Objects, so the list follows the
            // selection's order. An empty selection still yields an empty list that is passed on
            // to the dialog.
            foreach (int id in window.TempDataManager.SelectedObjects.SymbolIDs)
            {
                array.Add(window.DataManager.Objects[id]);

            }
            CreateDimensionAutomaticallyCommand.RunMultiPartsDimensionDialog(window, array, -1);
            return OperationResult.Failure_InputCanseled;
        }
        else if (window.ActiveDocument.DocumentType.Equals(Type.EditType.FootPrint))
        {
            CreateDimensionAutomaticallyCommand.RunFootPrintDimensionDialog(window, window.DataManager.Objects, -1);
            return OperationResult.Failure_InputCanseled;
        }
        else
        {
            return OperationResult.Failure_InputCanseled;
        }
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.OnlyEntry;
        }
    }
    public override string ToString()
    {
        return StringTable.GetString(60863);
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        // The result is the negation of EqualsAny on the current mode's DetailCmdExecuteType,
        // called here with no candidates.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Const.ApplicationRole.LimitStateType LimitLevel { get { return Const.ApplicationRole.LimitStateType.ViewerLimit; } }
}
