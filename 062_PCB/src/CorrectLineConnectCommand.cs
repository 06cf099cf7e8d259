/*
 * Runs a one-shot correction of line connections rather than entering a mode. A parameterless
 * Execute makes a new CorrectLineCommand and runs it on the window. ExecuteAtUnitConsideration
 * runs the window's CorrectLineConnect command instead. No detail mode is set and no entry is
 * recorded.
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
using Renrano.Command.PCB.DetailCommand;

internal sealed class CorrectLineConnectCommand : OperationCommand {

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            return RunLineConnectCorrection(window,mgr);
        }
        return OperationResult.FAILED;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            window.CommandManager.Commands.CorrectLineConnect.Exucecute();

            return true;
        }
        return false;
    }

    public OperationResult RunLineConnectCorrection(IPCBDataCore window, DetailCommandModeManager mgr) {
        // mgr isn't used; the correction works only through the window.
        new CorrectLineCommand().RunCorrectLineCommand(window);       
        // The correction's outcome isn't read, so FAILED comes back whatever it did.
        return OperationResult.FAILED;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        _ = anal.Parameters.Count;
        return CommandEntryType.Ignore;
    }
    
    public override string ToString() {
        return "Correction";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Const.ApplicationRole.LimitStateType LimitLevel {
        get { return Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
