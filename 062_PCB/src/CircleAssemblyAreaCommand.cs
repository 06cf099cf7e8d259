/*
 * Switches the PCB editor into the CREATE_CIRCLE_ASSEMBLYAREA detail mode and accepts only an
 * empty parameter list. Execute sets the mode on the manager and then invokes Refresh.
 * ExecuteAtUnitConsideration forwards to the window's CircleAssemblyArea command. Both reject any
 * parameters, by returning Suspended or false.
 */
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using static Renrano.Resources.Text;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class CircleAssemblyAreaCommand : OperationCommand
{
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // Any nonzero parameter count leaves the current mode untouched and still returns
        // Suspended.
        switch (anal.Parameters.Count)
        {
            case 0:
                return EnterCircleAssemblyAreaMode(window, mgr);
            default:
                return OperationResult.Suspended;
        }
    }

    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            case 0:
                window.CommandManager.Commands.CircleAssemblyArea.Exucecute();
                return true;
            default:
                return false;
        }
    }

    public OperationResult EnterCircleAssemblyAreaMode(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Suspended is returned after a successful switch as well as on rejection, so the result
        // alone does not show whether the mode changed.
        mgr.SetCommandMode(PCBDetailCmdExecuteType.CREATE_CIRCLE_ASSEMBLYAREA);
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Suspended;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        // The switch has only a default branch, so every parameter count yields Run, including the
        // nonzero counts that Execute rejects.
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.Run;
        }
    }

    public override string ToString()
    {
        return StringTable.GetString(58124);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !(mgr.CurrentMode.DetailCmdExecuteType.EqualsAny());
    }

    public override ApplicationRole.LimitStateType LimitLevel
    {
        get
        {
            return ApplicationRole.LimitStateType.ViewerLimit;
        }
    }

}
