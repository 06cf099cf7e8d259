/*
 * Changes the drill of every selected pad stack to a circular drill, either from explicit values
 * or from each object's own shared drill data. Execute picks the path by parameter count: zero
 * parameters uses the shared drill, and four are parsed as long diameter, plus tolerance, minus
 * tolerance and plated flag. Any other count, or a failed parse, does nothing and still returns
 * Success. ExecuteAtUnitConsideration accepts the same two shapes, but it reads the numbers as
 * doubles in the window's unit and hands them to the selection-wide command instead of looping
 * itself.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class CircleDrillToPadStackCommand : OperationCommand {
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // With four parameters whose conversion fails, the when guard is false and the match falls
        // to the default arm. For example, an unparsable plated flag yields Success with no change
        // made.
        return anal.Parameters.Count switch {
            0 => ApplySharedDrillToPadStacks(window, mgr),
            4 when ParameterConverter.Instance.ConvertArgs(anal.Parameters, out long drillDiameter, out long plusTolerance, out long minusTolerance, out bool plated) => ApplyCircleDrillToPadStack(window, drillDiameter, plusTolerance, minusTolerance, plated, mgr),
            _ => OperationResult.Success,
        };
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 0:
                // With zero parameters the selection-wide command is called with no values, and
                // true reports that the call was made.
                window.CommandManager.Commands.SetSelectedObjectsCircleDrillToPadStack.Exucecute();
                return true;
            case 4:
                if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out double drillDiameter, out double plusTolerance, out double minusTolerance, out bool plated)) {
                    // Each length is converted from window.Environment.Unit with
                    // UnitConverterD.SomeUnit2Du before dispatch, and the plated flag passes
                    // through unchanged. A failed parse returns false and calls nothing.
                    window.CommandManager.Commands.SetSelectedObjectsCircleDrillToPadStack.Exucecute(
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, drillDiameter),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, plusTolerance),
                        UnitConverterD.SomeUnit2Du(window.Environment.Unit, minusTolerance),
                        plated);
                    return true;
                } else {
                    return false;
                }
            default:
                return false;
        }
    }
    public OperationResult ApplyCircleDrillToPadStack(IPCBDataCore window, long drillDiameter, long plusTolerance, long minusTolerance, bool plated, DetailCommandModeManager mgr) {
        // An empty selection returns at once, so no section is opened and Refresh is not called.
        if (window.TempDataManager.SelectedIDs.Count == 0) { return OperationResult.Success; }
        using (window.CreateSection_SheetMultiEntryCommand()) {
            // ToArray copies the IDs so the loop is not affected if the selection changes while
            // the per-ID commands run. All edits happen inside the section, and Refresh runs only
            // after the section is disposed.
            foreach (int id in window.TempDataManager.SelectedIDs.ToArray()) {
                window.CommandManager.Commands.SetCircleDrillToPadStack.Exucecute(id, drillDiameter, plusTolerance, minusTolerance, plated);
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }
    public OperationResult ApplySharedDrillToPadStacks(IPCBDataCore window, DetailCommandModeManager mgr) {
        if (window.TempDataManager.SelectedIDs.Count == 0) { return OperationResult.Success; }
        using (window.CreateSection_SheetMultiEntryCommand()) {
            foreach (int id in window.TempDataManager.SelectedIDs.ToArray()) {
                AbstractData data = window.TempDataManager.SelectedObjects[id];
                // Objects whose lookup yields null, or that have no SharedDrill, are skipped. With
                // three selected IDs of which one has no SharedDrill, two set commands run.
                if (data != null && data.SharedDrill != null) {
                    // Each object gets its own shared diameter, tolerances and plated flag, so
                    // selected objects can end up with different drills.
                    window.CommandManager.Commands.SetCircleDrillToPadStack.Exucecute(id, data.SharedDrill.SharedDiameter, data.SharedDrill.SharedPlusTolerance, data.SharedDrill.SharedMinusTolerance, data.SharedDrill.SharedPlated);
                }
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 0:
                // Both arms return NotNecessary, so the result does not depend on the parameter
                // count.
                return Renrano.Data.Memento.CommandEntryType.NotNecessary;
            default:
                return Renrano.Data.Memento.CommandEntryType.NotNecessary;
        }
    }
    public override string ToString() {
        return "選択中パッドスタックドリル形状変更コマンド";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // The command is enabled only while EqualsAny() on the current mode's DetailCmdExecuteType
        // returns false.
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
