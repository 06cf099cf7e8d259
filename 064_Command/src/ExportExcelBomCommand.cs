/*
 * Exports the bill of materials to Excel by handing the request to the project's ExportExcelBom
 * command. Execute accepts only zero parameters. ExportBom goes on only when the document is a
 * schematic sheet type and the window belongs to a project; either failed check returns OtherError
 * without exporting.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class ExportExcelBomCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ExportBom(window, mgr);
        }
        return OperationResult.OtherError;
    }

    /// <summary>
    /// Zero parameters go to the window's own ExportExcelBom command, which is separate from the
    /// project-level command that ExportBom calls; any other count returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.ExportExcelBom.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult ExportBom(IDataCore current, DetailCommandModeManager manager)
    {
        // The document type check comes first, so a non-schematic document is refused even when a
        // project is present.
        bool isSchematicSheetType = manager.DocumentType.IsSchematicSheetType();
        if (!isSchematicSheetType)
        {
            return OperationResult.OtherError;
        }
        if (current.ParentProject == null)
        {
            return OperationResult.OtherError;
        }
        // The export runs at project level, so the window supplies only its parent project.
        current.ParentProject.Commands.ExportExcelBom.Exucecute();
        return OperationResult.GoNextCommand;
    }

    /// <summary>
    /// Returns NotAffected whatever the parameters.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        _ = anal.Parameters.Count;
        return CommandEntryType.NotAffected;
    }

    public override string ToString()
    {
        return "ExportExcelBomSheet";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }
}
