/*
 * Enters the mode for creating corner dimensions. A parameterless Execute sets
 * CREATE_CORNERDIMENSION and refreshes the window. ExecuteAtUnitConsideration runs the window's
 * CornerDimension command instead. No entry is ever recorded.
 */
using Const = Renrano.Utility.Const;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Converter;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility;

internal sealed class CornerDimensionCommand : OperationCommand {

    /// <summary>
    /// Only a parameterless call enters the mode; any argument makes Execute return FAILED without
    /// touching the mode.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            return EnterCornerDimensionMode(window,mgr);
        }
        return OperationResult.FAILED;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            window.CommandManager.Commands.CornerDimension.Exucecute();

            return true;
        }
        return false;
    }

    public OperationResult EnterCornerDimensionMode(IPCBDataCore window, DetailCommandModeManager mgr) {
        DetailCommandModeManager commandModeManager = mgr;
        PCBDetailCmdExecuteType executeType = PCBDetailCmdExecuteType.CREATE_CORNERDIMENSION;
        commandModeManager.SetCommandMode(executeType);
        window.CommandManager.Commands.Refresh.Exucecute();
        // FAILED is returned here as well, after the mode is set and the window refreshed.
        return OperationResult.FAILED;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        _ = anal.Parameters.Count;
        return CommandEntryType.Ignore;
    }
    
    public override string ToString() {
        return "Corner";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    /// <summary>
    /// ViewerLimit is the level reported by every command in this document.
    /// </summary>
    public override Const.ApplicationRole.LimitStateType LimitLevel {
        get { return Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
