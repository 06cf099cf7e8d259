/*
 * Sets the text angle of every selected dimension to one DimensionTextAngleType value taken from
 * the single parameter. Execute loops over a copy of the selection inside one section and then
 * refreshes. ExecuteAtUnitConsideration calls the selection-wide command with the value instead. A
 * wrong parameter count or a failed conversion leaves the data as it is.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class DimensionTextAngleCommand2 : OperationCommand {
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Returns Success for both a skipped run and an applied one, so the result does not show
        // whether anything changed.
        if (anal.Parameters.Count != 1) { return OperationResult.Success; }
        if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out DimensionTextAngleType value)) {
            return ApplyDimensionTextAngle(window, value, mgr);
        } else {
            return OperationResult.Success;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count != 1) { return false; }
        if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out DimensionTextAngleType value)) {
            // An enum needs no unit conversion, so the parsed value is passed unchanged; true
            // reports that the call was made.
            window.CommandManager.Commands.SetSelectedObjectsDimensionTextAngle.Exucecute(value);
            return true;
        } else {
            return false;
        }

    }
    public OperationResult ApplyDimensionTextAngle(IPCBDataCore window, DimensionTextAngleType textAngleType, DetailCommandModeManager mgr) {
        // An empty selection skips both the section and Refresh. Otherwise every selected ID gets
        // the same angle type inside one section, and Refresh follows once the section is
        // disposed.
        if (window.TempDataManager.SelectedIDs.Count == 0) { return OperationResult.Success; }
        using (window.CreateSection_SheetMultiEntryCommand()) {
            foreach (int id in window.TempDataManager.SelectedIDs.ToArray()) {
                window.CommandManager.Commands.SetDimensionTextAngleType.Exucecute(id, textAngleType);
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            // Returns Always for exactly one parameter, matching the count both paths need; any
            // other count yields NotNecessary.
            case 1:
                return Renrano.Data.Memento.CommandEntryType.Always;
            default:
                return Renrano.Data.Memento.CommandEntryType.NotNecessary;
        }
    }
    public override string ToString() {
        return "選択中寸法値向き変更コマンド";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
