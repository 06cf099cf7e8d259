/*
 * Sets an end angle on the selected objects from one parameter, along two paths that read the
 * value differently. Execute converts it to long and passes it unconverted to ApplyEndAngle, which
 * calls SetEndAngle per selected ID inside a section and then refreshes.
 * ExecuteAtUnitConsideration reads a double, runs it through UnitConverterD.SomeUnit2Du with a
 * unit string from the string table, and passes the result to one selected-objects command.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.Memento;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class EndAngleCommand2 : OperationCommand {
    /// <summary>
    /// Returns Success even when the count is not one or the value does not convert to long.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {

        switch (anal.Parameters.Count) {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long angle)) return OperationResult.Success;
                return ApplyEndAngle(window, angle, mgr);
            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// Returns false for a wrong count or an unconvertible double. The unit handed to the converter
    /// comes from the string table, not from window.Environment.Unit.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double angle)) return false;
                window.CommandManager.Commands.SetSelectedObjectsEndAngle.Exucecute(UnitConverterD.SomeUnit2Du(StringTable.GetString(56797), angle));
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// The angle is passed to SetEndAngle unchanged, so it must already be in whatever units that
    /// command expects. With nothing selected, the method returns with no section or refresh.
    /// </summary>
    public OperationResult ApplyEndAngle(IPCBDataCore window, long angle, DetailCommandModeManager mgr) {
        if (window.TempDataManager.SelectedIDs.Count == 0) return OperationResult.Success;
        using (window.CreateSection_SheetMultiEntryCommand()) {
            // Iterates a copy of the IDs, so the set commands never run while the live selection
            // is being enumerated.
            foreach (var id in window.TempDataManager.SelectedIDs.ToArray()) {
                window.CommandManager.Commands.SetEndAngle.Exucecute(id, angle);
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 1) return CommandEntryType.Enable;
        return CommandEntryType.Disable;
    }

    public override string ToString() {
        return StringTable.GetString(56774);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
