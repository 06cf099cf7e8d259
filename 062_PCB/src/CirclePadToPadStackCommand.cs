/*
 * Replaces the pad of every selected pad stack with a circular pad on one layer, given a layer
 * code, a drawing kind and pad, spot and anti-pad diameters. Both entry points need exactly five
 * parameters. Execute parses the diameters as long and loops over the selection itself.
 * ExecuteAtUnitConsideration parses them as double in the window's unit, converts them and calls
 * the selection-wide command.
 */
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Interface.Manager;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;

internal sealed class CirclePadToPadStackCommand : OperationCommand {
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // Any other count, or a parse failure below, returns Success without touching the data.
        if (anal.Parameters.Count != 5) { return OperationResult.Success; }
        if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layerCode, out string drawingKind, out long padDiameter, out long spotDiameter, out long antiPadDiameter)) {
            return ApplyCirclePadToPadStack(window, layerCode, drawingKind, padDiameter, spotDiameter, antiPadDiameter, mgr);
        } else {
            return OperationResult.Success;
        }
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        // A wrong count or a failed parse returns false; true means the selection-wide command was
        // called.
        if (anal.Parameters.Count != 5) { return false; }
        if (ParameterConverter.Instance.ConvertArgs(anal.Parameters, out int layerCode, out string drawingKind, out double padDiameter, out double spotDiameter, out double antiPadDiameter)) {
            // Only the three diameters go through SomeUnit2Du; the layer code and drawing kind
            // pass through as parsed.
            window.CommandManager.Commands.SetSelectedObjectsCirclePadToPadStack.Exucecute(
                layerCode,
                drawingKind,
                UnitConverterD.SomeUnit2Du(window.Environment.Unit, padDiameter),
                UnitConverterD.SomeUnit2Du(window.Environment.Unit, spotDiameter),
                UnitConverterD.SomeUnit2Du(window.Environment.Unit, antiPadDiameter));
            return true;
        } else {
            return false;
        }

    }
    public OperationResult ApplyCirclePadToPadStack(IPCBDataCore window, int layerCode, string drawingKind, long padDiameter, long spotDiameter, long antiPadDiameter, DetailCommandModeManager mgr) {
        // An empty selection returns early without a section or Refresh. Otherwise every ID gets
        // the same values inside one section, and Refresh follows its disposal.
        if (window.TempDataManager.SelectedIDs.Count == 0) { return OperationResult.Success; }
        using (window.CreateSection_SheetMultiEntryCommand()) {
            foreach (int id in window.TempDataManager.SelectedIDs.ToArray()) {
                window.CommandManager.Commands.SetCirclePadToPadStack.Exucecute(id, layerCode, drawingKind, padDiameter, spotDiameter, antiPadDiameter);
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        return OperationResult.Success;
    }
    public override Renrano.Data.Memento.CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            // Returns Always for exactly five parameters, the only count either path acts on;
            // every other count yields NotNecessary.
            case 5:
                return Renrano.Data.Memento.CommandEntryType.Always;
            default:
                return Renrano.Data.Memento.CommandEntryType.NotNecessary;
        }
    }
    public override string ToString() {
        return "選択中パッドスタック丸PADS->パッドスタック変更コマンド";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override ApplicationRole.LimitStateType LimitLevel { get { return ApplicationRole.LimitStateType.ViewerLimit; } }
}
