/*
 * Runs a status update from the schematic command set by passing it to the project. A
 * parameterless Execute calls the project-level UpdateCcm2Status command and reports Completion;
 * any parameter returns Forewarn. The unit-consideration path instead queues UpdateCcm2Status on
 * the window's own command manager.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.Operation;
using Renrano.Data;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using static Renrano.Interface.RenranoModule;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Linq;

internal sealed class UpdateCcm2StatusCommand : OperationCommand
{
    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        if (anal.Parameters.Count == 0)
            return UpdateStatus(window, mgr);
        return OperationResult.Forewarn;
    }

    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                // Only zero parameters count as handled; every other count returns false.
                window.CommandManager.Commands.UpdateCcm2Status.Exucecute();
                break;
            default:
                return false;
        }

        return true;
    }

    public OperationResult UpdateStatus(IDataCore window, DetailCommandModeManager commad)
    {
        // The project's command runs, not the window's, and Completion is returned whatever that
        // command does.
        window.ParentProject.Commands.UpdateCcm2Status.Exucecute();
        return OperationResult.Completion;
    }

    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal,
        DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                // Every parameter count maps to DeviceOnly.
                return CommandEntryType.DeviceOnly;
        }
    }

    public override string ToString()
    {
        return "Schematic:UpdateCcm2Status";
    }

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Renrano.Utility.Const.ApplicationRole.LimitStateType LimitLevel
    {
        get { return Renrano.Utility.Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
