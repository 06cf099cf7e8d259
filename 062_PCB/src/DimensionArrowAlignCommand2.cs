/*
 * Sets the arrow alignment of every selected dimension to one DimensionArrowAlignType value taken
 * from the single parameter. Execute applies the value per selected ID inside one section and
 * refreshes afterwards. ExecuteAtUnitConsideration hands it to the selection-wide command instead.
 * A wrong parameter count or a failed conversion changes nothing.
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

internal sealed class DimensionArrowAlignCommand2 : OperationCommand {
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Returns Success even when it does nothing, so callers cannot tell a skipped run from an
        // applied one by this result.
        if (anal.Parameters.Count != 1) { return OperationResult.Success; }
        if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out DimensionArrowAlignType value)) {
            return ApplyDimensionArrowAlign(window, value, mgr);
        } else {
            return OperationResult.Success;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count != 1) { return false; }
        if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out DimensionArrowAlignType value)) {
            // The enum value needs no unit conversion and goes straight to the selection-wide
            // command.
            window.CommandManager.Commands.SetSelectedObjectsDimensionArrowAlign.Exucecute(value);
            return true;
        } else {
            return false;
        }

    }
    public OperationResult ApplyDimensionArrowAlign(IPCBDataCore window, DimensionArrowAlignType arrowAlignType, DetailCommandModeManager mgr) {
        // An empty selection returns before any section is opened. Otherwise the copied IDs each
        // receive the same alignment, and Refresh runs once after the section is disposed.
        if (window.TempDataManager.SelectedIDs.Count == 0) { return OperationResult.Success; }
        using (window.CreateSection_SheetMultiEntryCommand()) {
            foreach (int id in window.TempDataManager.SelectedIDs.ToArray()) {
                window.CommandManager.Commands.SetDimensionArrowAlignType.Exucecute(id, arrowAlignType);
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            // Returns Always for exactly one parameter, the only count either path acts on; other
            // counts yield NotNecessary.
            case 1:
                return Renrano.Data.Memento.CommandEntryType.Always;
            default:
                return Renrano.Data.Memento.CommandEntryType.NotNecessary;
        }
    }
    public override string ToString() {
        return "選択中寸法線配置変更コマンド";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
