/*
 * Moves the end point of every selected object to one (x, y) pair given as two parameters. Execute
 * converts both to long and passes them unchanged to ApplyEndPoint, which calls SetEndPoint for
 * each selected ID inside one section and refreshes afterward. ExecuteAtUnitConsideration reads
 * doubles and converts each with UnitConverterD.SomeUnit2Du using window.Environment.Unit before a
 * single selected-objects command. Both paths, and IsEntryCatetaker, require exactly two
 * parameters.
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

internal sealed class EndPointCommand : OperationCommand {
    /// <summary>
    /// Any count other than two, or a pair that fails to convert to long, still yields Success with
    /// nothing changed.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {

        switch (anal.Parameters.Count) {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x, out long y)) return OperationResult.Success;
                return ApplyEndPoint(window, x, y, mgr);
            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// Returns false on a wrong count or a failed conversion. Both coordinates are converted with
    /// the same environment unit, so with x 1.5 and y 2.0 each goes through SomeUnit2Du separately
    /// before the call.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 2:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x, out double y)) return false;
                window.CommandManager.Commands.SetSelectedObjectsEndPoint.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x), UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Every selected object gets the same point, so several selected objects end up sharing one
    /// end point. An empty selection returns before any section or refresh.
    /// </summary>
    public OperationResult ApplyEndPoint(IPCBDataCore window, long x, long y, DetailCommandModeManager mgr) {
        if (window.TempDataManager.SelectedIDs.Count == 0) return OperationResult.Success;
        using (window.CreateSection_SheetMultiEntryCommand()) {
            // ToArray snapshots the IDs before any SetEndPoint call runs.
            foreach (var id in window.TempDataManager.SelectedIDs.ToArray()) {
                window.CommandManager.Commands.SetEndPoint.Exucecute(id, x, y);
            }
        }
        // Runs once, after the section is disposed, rather than after each object.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 2) return CommandEntryType.Enable;
        return CommandEntryType.Disable;
    }

    public override string ToString() {
        return StringTable.GetString(56635);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
