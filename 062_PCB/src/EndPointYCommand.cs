/*
 * Changes only the Y coordinate of each selected object's end point from one parameter.
 * ApplyEndPointY looks up each selected object, keeps its SharedEndPointX and calls SetEndPoint
 * with that X and the new Y inside one section, then refreshes. ExecuteAtUnitConsideration
 * converts a double Y with the environment unit and sends it to a single selected-objects command.
 * IsEntryCatetaker allows only one parameter.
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

internal sealed class EndPointYCommand : OperationCommand {
    /// <summary>
    /// A wrong parameter count or a failed long conversion returns Success without touching any
    /// object.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {

        switch (anal.Parameters.Count) {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long y)) return OperationResult.Success;
                return ApplyEndPointY(window, y, mgr);
            default:
                return OperationResult.Success;
        }
    }

    /// <summary>
    /// Returns false for a wrong count or failed conversion, true after the converted Y has been
    /// passed on.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 1:
                if (!ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double y)) return false;
                window.CommandManager.Commands.SetSelectedObjectsEndPointY.Exucecute(UnitConverterD.SomeUnit2Du(window.Environment.Unit, y));
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Worked case: an object with shared end point (10, 20) and y = 7 receives SetEndPoint(id, 10,
    /// 7). With no selection, the method returns before opening a section.
    /// </summary>
    public OperationResult ApplyEndPointY(IPCBDataCore window, long y, DetailCommandModeManager mgr) {
        if (window.TempDataManager.SelectedIDs.Count == 0) return OperationResult.Success;
        using (window.CreateSection_SheetMultiEntryCommand()) {
            // Iterates a ToArray copy, so the set calls never run while the live selection is
            // being enumerated.
            foreach (var id in window.TempDataManager.SelectedIDs.ToArray()) {
                var data = window.DataManager.Objects[id];
                // X is read from each object's own data, so objects with different X values keep
                // them.
                window.CommandManager.Commands.SetEndPoint.Exucecute(id, data.SharedEndPointX, y);
            }
        }
        // Runs after the using block, so the refresh comes once every object has been updated.
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 1) return CommandEntryType.Enable;
        return CommandEntryType.Disable;
    }

    public override string ToString() {
        return StringTable.GetString(56692);
    }

    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override ApplicationRole.LimitStateType LimitLevel {
        get { return ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
