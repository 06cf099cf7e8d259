/*
 * Opens the bill-of-materials export dialog for a schematic sheet, and marks the project
 * environment dirty when the dialog is confirmed. With no parameters, Execute shows the dialog
 * itself through ShowExportBomDialog, while ExecuteAtUnitConsideration calls the Bom command
 * instead. Any parameters make both paths fail.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Renrano.Command.Schematic.Operation;

sealed class BomExportCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
        {
            return ShowExportBomDialog(window, mgr);
        }
        return OperationResult.Failure;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        int c = anal.Parameters.Count;

        if (c == 0)
        {
            window.CommandManager.Commands.Bom.Exucecute();
            return true;
        }
        return false;
    }

    public OperationResult ShowExportBomDialog(IDataCore window, DetailCommandModeManager detailCmd)
    {
        // Non-schematic edit types, and windows without a parent project, return Failure before
        // ParentProject is read for the BomSetting.
        if (!((IDataCoreInfo)window).EditType.IsSchematicSheetType())
            return OperationResult.Failure;

        if (window.ParentProject == null)
            return OperationResult.Failure;

        BomSetting setting = window.ParentProject.ProjectEnvironment.BomSetting;

        // The dialog gets the project's BomSetting object, and the using block disposes of the
        // dialog whether or not it was confirmed.
        using (var dialog = RenranoModule.UIDialog.CreateExportBomDialog(window, setting))
        {
            // ShowDialog returns bool?, so only an explicit true marks the environment dirty;
            // false or null leave it unchanged.
            if (dialog.ShowDialog() == true)
            {
                ((IProjectManagerData)window.ParentProject).Project.SetIsDirtyProjectEnvironmentIdentifier(true);
            }
        }
        // None is returned once the dialog closes, whether it was confirmed or cancelled.
        return OperationResult.None;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return CommandEntryType.NotEntry;
    }
    public override string ToString()
    {
        return this.GetType().Name;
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
