/*
 * Rebuilds board dimensions after the user confirms a dialog. CreateBoardDimensions shows the
 * dialog inside a sheet multi-entry section. On a true result it deletes the matching dimension
 * objects, then fixes a temporary object for each list item whose Type2 is set. The section and
 * dialog are disposed in that order, and the window is refreshed whether or not the dialog was
 * confirmed. ExecuteAtUnitConsideration runs CreateBoardDimensionAutomatically instead.
 */
using Const = Renrano.Utility.Const;
using System.Linq;
using Renrano.Utility.Command;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Type;
using Renrano.Data.Memento;
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility;

internal sealed class CreateBoardDimensionCommand : OperationCommand {

    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            return CreateBoardDimensions(window,mgr);
        }
        return OperationResult.FAILED;
    }
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        if (anal.Parameters.Count == 0) {
            window.CommandManager.Commands.CreateBoardDimensionAutomatically.Exucecute();

            return true;
        }
        return false;
    }

    public OperationResult CreateBoardDimensions(IPCBDataCore window, DetailCommandModeManager mgr) {
        ICreateBoardDimensionAutomaticallyDialog dialog
            = Renrano.Interface.RenranoModule.UIDialog.CreateCreateBoardDimensionAutomaticallyDialog(window);
        using (dialog) {
            // The section is opened before the dialog is shown, so the deletions and all FixObject
            // calls run while it is open.
            using (window.CreateSection_SheetMultiEntryCommand()) {
                // ShowDialog gives a nullable bool; null is treated the same as false, as not
                // confirmed.
                if (dialog.ShowDialog() ?? false) {
                    // The ids are copied with ToArray first, so the loop walks that snapshot while
                    // DeleteObject runs on the objects.
                    foreach (var objectId in window.DataManager.Objects.DimensionShapeIDs.ToArray()) {
                        var target = window.DataManager.Objects[objectId];
                        // All three tests must hold. For example, a shared layer 0 object of type
                        // "C" that is an ArrowText is kept, and one on layer 1 is kept too.
                        if (target.SharedLayer == 0
                         && target.SharedLayerType == "C"
                         && !target.ItemType.Equals(PCBItemType.ArrowText)) {
                            window.CommandManager.Commands.DeleteObject.Exucecute(objectId);
                        }
                    }
                    foreach (var item in dialog.DimensionList) {
                        if (item.Type2) {
                            // -1 and Type1 are passed as given; items whose Type2 is false are
                            // skipped.
                            FixTempObjectsCommand.Instance.FixObject(window, -1, item.Type1);
                        }
                    }
                }
            }
        }
        window.CommandManager.Commands.Refresh.Exucecute();
        // FAILED is returned whether the dialog was confirmed or not.
        return OperationResult.FAILED;
    }

    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        _ = anal.Parameters.Count;
        return CommandEntryType.Ignore;
    }
    
    public override string ToString() {
        return "Dimension";
    }
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr) {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }

    public override Const.ApplicationRole.LimitStateType LimitLevel {
        get { return Const.ApplicationRole.LimitStateType.ViewerLimit; }
    }
}
