/*
 * Changes only the X coordinate of each selected object's end point from one parameter.
 * ApplyEndPointX reads each object's SharedEndPointY and calls SetEndPoint with the new X and that
 * Y, inside one section, then refreshes. ExecuteAtUnitConsideration converts a double X with the
 * environment unit and passes it to a dedicated selected-objects command. Exactly one parameter is
 * accepted.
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

internal sealed class EndPointXCommand : OperationCommand {
    /// <summary>
    /// Returns Success whether or not the single parameter converts, and for any other parameter
    /// count.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {

        switch (anal.Parameters.Count) {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long x)) return OperationResult.Success;
                return ApplyEndPointX(window, x, mgr);
            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// Returns false for a wrong count or failed conversion; on success the X value is converted
    /// with window.Environment.Unit before the command runs.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double x)) return false;
                window.CommandManager.Commands.SetSelectedObjectsEndPointX.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, x));
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Each object keeps its own Y: an object whose shared end point is (10, 20), given x = 5,
    /// receives SetEndPoint(id, 5, 20). Empty selections return before any section or refresh.
    /// </summary>
    public OperationResult ApplyEndPointX(IPCBDataCore window, long x, DetailCommandModeManager mgr) {
        if (window.TempDataManager.SelectedIDs.Count == 0) return OperationResult.Success;
        using (window.CreateSection_SheetMultiEntryCommand()) {
            foreach (var id in window.TempDataManager.SelectedIDs.ToArray()) {
                // Looked up by ID for each object, so every object's own Y is reused rather than
                // one shared value.
                var data = window.DataManager.Objects[id];
                window.CommandManager.Commands.SetEndPoint.Exucecute(id, x, data.SharedEndPointY);
            }
        }
        // Issued once, after the section is disposed.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 1) return CommandEntryType.Enable;
        return CommandEntryType.Disable;
    }

    public override string ToString() {
        return StringTable.GetString(56592);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
