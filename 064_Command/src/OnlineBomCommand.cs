/*
 * Shows the online BOM dialog for schematic sheet documents. Execute checks the document type,
 * creates the dialog, shows it and disposes it. ExecuteAtUnitConsideration forwards the
 * empty-parameter request to the OnlineBom entry of the window's command manager. Any parameter is
 * rejected.
 */
using System;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Interface.Manager;

internal sealed class OnlineBomCommand : OperationCommand
{
    public override Renrano.Utility.Type.OperationResult Execute(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExecuteOnlineBom(window, mgr);
        }
        return Renrano.Utility.Type.OperationResult.Error;
    }
    public override bool ExecuteAtUnitConsideration(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            window.CommandManager.Commands.OnlineBom.Exucecute();
            return true;
        }
        return false;
    }
    public Renrano.Utility.Type.OperationResult ExecuteOnlineBom(IDataCore innerData, DetailCommandModeManager mgr)
    {
        // For any document type that is not a schematic sheet, the command returns Error before a
        // dialog is created.
        if (!mgr.DocumentType.IsSchematicSheetType())
        {
            return Renrano.Utility.Type.OperationResult.Error;
        }

        var bomD = Renrano.Interface.RenranoModule.UIDialog.CreateOnlineBomDialog();

        try
        {
            bomD.ShowDialog();
        }
        finally
        {
            // Dispose runs in finally, so the dialog is released even when ShowDialog throws; the
            // null check covers a factory that returned no dialog.
            if (bomD != null)
                bomD.Dispose();
        }

        return Renrano.Utility.Type.OperationResult.Error;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // No caretaker entry is made for this command.
        return Renrano.Data.Memento.CommandEntryType.NOTHING;
    }
    public override string ToString()
    {
        return StringTable.GetString(41908);
    }
    public override bool IsEnable(IDataCore window, Renrano.Utility.Command.CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
