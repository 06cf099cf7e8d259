/*
 * Places a power pin through a dialog, with an extra path for when a signal wire is being drawn.
 * PlacePowerPins runs only when there are no parameters. It opens a multi-entry section, and if
 * CREATE_SIGNALWIRE is the current command and a temp wire exists, it records that wire's end
 * point, fixes the temp objects and clears them; otherwise it runs Select. When the dialog is
 * confirmed and both a recorded point and a temp power pin exist, the pin is put at the wire end,
 * fixed, selected and moved, and the wires are moved by interpolation. Refresh runs after the
 * section closes, whatever the dialog returned.
 */
using Renrano.Command.Schematic.CommandMode;
using Renrano.Command.Schematic.DetailCommand;
using Renrano.Command.Schematic.Operation;
using Renrano.Data.Memento;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Soap;
using Renrano.Type;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System.Linq;
using Renrano.Command.Schematic;
using SchematicDragger = Renrano.Command.Schematic.IDOperation.SchematicDragger;

internal sealed class PlacePowerPinCommand : OperationCommand {

    public override OperationResult Execute(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            return this.PlacePowerPins(window, mgr);
        }
        return OperationResult.Failed;
    }

    /// <summary>
    /// Only the zero-parameter form is dispatched, through Commands.PowerPin; any other count
    /// returns false.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch (anal.Parameters.Count) {
            case 0: {
                window.CommandManager.Commands.PowerPin.Exucecute();
                return true;
            }
            default:
                return false;
        }
    }

    public OperationResult PlacePowerPins(IDataCore window, DetailCommandModeManager mgr) {
        var result = OperationResult.Failed;
        using (var tran = window.CreateSection_SheetMultiEntryCommand()) {
            // startPoint stays null unless an unfinished wire supplies its end point, and that
            // null check later decides whether the wire path runs.
            System.Drawing.PointL? startPoint = null;
            if(window.CommandManager.CurrentType == DetailCmdExecuteType.CREATE_SIGNALWIRE) {
                if (window.TempDataManager.Objects.SignalWireIDs.Any()) {
                    // The wire chosen by GetTailIndex gives the end point. The temp objects are
                    // then fixed and cleared before the dialog opens.
                    var data = window.TempDataManager.Objects[window.TempDataManager.Objects.SignalWireIDs.GetTailIndex()];
                    startPoint = new System.Drawing.PointL(data.SharedEndPointX, data.SharedEndPointY);
                    TempObjectFixCommand.Instance().Execute(window, true, true, true, null);
                    window.TempDataManager.Objects.Clear();
                }
            }
            else { 
                window.CommandManager.Commands.Select.Exucecute(); 
            }
            using (var dialog = RenranoModule.UIDialog.CreatePlacePowerPinDialog(window))
                if (dialog.ShowDialog() == true) {
                    //ワイヤ配線途中から配置
                    if(startPoint != null && window.TempDataManager.Objects.PowerPinIDs.Any()) {
                        // moveData is the pin's center point, captured before the pin is moved to
                        // the wire end.
                        var powerData = window.TempDataManager.Objects[window.TempDataManager.Objects.PowerPinIDs.GetTailIndex()];
                        var moveData = powerData.CenterPoint();
                        powerData.SharedPointX = startPoint.Value.X;
                        powerData.SharedPointY = startPoint.Value.Y;
                        // The objects returned by the fix are selected as an array, and then
                        // MoveSelectedObjects begins.
                        var result2 = TempObjectFixCommand.Instance().Execute(window, true, true, true, null);
                        window.TempDataManager.Objects.Clear();
                        ((ISchematicCommandsExpansion)window.CommandManager.Commands).SelectObjects.Exucecute(result2.ToArray());
                        window.CommandManager.Commands.MoveSelectedObjects.Exucecute();
                        // The compensation is the old center minus the new point. For example,
                        // center (500, 300) and wire end (200, 100) give (300, 200), which is
                        // applied together with the last mouse point.
                        var compenstationPt = new System.Drawing.PointL(moveData.X - powerData.SharedPointX, moveData.Y - powerData.SharedPointY);
                        SchematicDragger.GetInstance().MoveSelectedObjectsBy(window, window.DocConfig.OldMousePoint.X, window.DocConfig.OldMousePoint.Y, compenstationPt);
                        // The wires listed in MoveWireInterpolationDatas are moved toward
                        // moveData, the center recorded before the pin was relocated.
                        InterpolationWireMover.GetInstance().MoveWiresToPoint(window, window.DocConfig.MoveWireInterpolationDatas, moveData);
                    }
                    result = OperationResult.Succeeded;
                }
                else {
                    result = OperationResult.Failed;
                }
        }
        // This runs outside the using block, so it happens after the section is disposed, for both
        // success and failure.
        window.CommandManager.Commands.Refresh.Exucecute();
        return result;
    }

    /// <summary>
    /// Every parameter count yields NothingEntry.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        switch(anal.Parameters.Count) {
            case 0: {
                return CommandEntryType.NothingEntry;
            }
            default: {
                return CommandEntryType.NothingEntry;
            }
        }
    }


    /// <summary>
    /// The display text comes from ResourceText.CreatePowerPinCmd.
    /// </summary>
    public override string ToString() => ResourceText.CreatePowerPinCmd;

    public override bool IsEnable(IDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) => !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();

    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
