/*
 * Replaces placed footprints in the current selection with a footprint picked from a library
 * dialog. With no parameters, Execute calls ReplaceSelectedFootPrints. That method filters the
 * selection, lets the user choose and validate a library part, and may widen the targets to
 * matching placed footprints or drop locked ones. The path overload of QvOperationCore checks the
 * resulting pad-count change against the limit observer before the body is loaded for placement.
 * The FootPrint overload then clones that body per target, copies placement, flags and netlist,
 * and in one multi-entry section fixes the clones, deletes the originals and selects the new
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Command.PCB.CommandMode;
using Renrano.Command.PCB.Operation;
using Renrano.Data.IO;
using Renrano.Data.Memento;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using static Renrano.Utility.Const.ApplicationRole;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using Message = System.LM.Message;

// Command class of switching to [ReplaceFootPrintsFromLibrary] using [Qv] key
sealed class ReplaceFootPrintCommand : OperationCommand
{

    /// <summary>
    /// Only an empty parameter list does any work; any parameter returns Faild without opening a
    /// dialog.
    /// </summary>
    public override OperationResult Execute(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {

        if (anal.Parameters.Count == 0) return ReplaceSelectedFootPrints(window, mgr);
        else return OperationResult.Faild;

    }


    /// <summary>
    /// Instead of calling ReplaceSelectedFootPrints directly, this dispatches
    /// ReplaceSelectedFootPrintsToLibrary through the command manager, and returns false for any
    /// parameter count other than zero so nothing is run.
    /// </summary>
    public override bool ExecuteAtUnitConsideration(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {

            case 0:
                window.CommandManager.Commands.ReplaceSelectedFootPrintsToLibrary.Exucecute();
                break;
            default:
                return false;

        }

        return true;
    }
    public OperationResult ReplaceSelectedFootPrints(IPCBDataCore window, DetailCommandModeManager mgr)
    {
        // Library-side footprints and shared types other than FootPrint are dropped, so a
        // selection made only of those ends the command here before any dialog opens.
        var footprints = window.TempDataManager.SelectedObjects.For<FootPrint>(window.TempDataManager.SelectedObjects.SymbolIDs).Where((p) => !p.IsLibrary && p.SharedFootPrintType == FootPrintType.FootPrint).ToArray();
        if (footprints.Length == 0) return OperationResult.Faild;

        ISelectPartsDialog openDailog = RenranoModule.UIDialog.CreateSelectPartsDialog(EditType.Library);
        using (openDailog)
        {
            openDailog.HiddenVisibleSearchType();

            if (openDailog.ShowDialog() == true)
            {
                // This conflict section wraps only the validation load; a second section is opened
                // at the final body load, so each load runs inside its own section.
                using (Parts.CreateSectionIfConflictFoundForPlace(openDailog.ObjectHeader.Path, openDailog.IsApprovedLatest))
                {
                    var load = Parts.At(openDailog.ObjectHeader.Path, null) as Library;
                    // The bottom-footprint setting is passed inverted, so with bottom footprints
                    // disabled the check is told to ignore them; a failed check shows its error
                    // and stops before the selection is touched.
                    var result = new Renrano.Command.DetailCommand.ValidationAssign.ValidationFootprintAssignCommand().CheckAssignIncludingLoad(null, load, !window.Environment.PCBLibrarySetting.EnableBottomFootprint);
                    if (!result.Result)
                    {
                        result.ShowErrorMessage(Renrano_.Message(Message.Error_NotUI_LibraryFootPrintNotFound));
                        return OperationResult.Faild;
                    }
                }
                var innerFootprints = footprints;
                // The set keeps one entry per distinct key, so a count of 1 means every selected
                // footprint produced an equal ObjectBaseKey; only then is widening offered.
                var selected = new HashSet<ObjectBaseKey>(footprints.Select(p => new ObjectBaseKey(p, p.IsLibrary)));
                if (selected.Count == 1)
                {
                    // Widening candidates come from every placed non-library FootPrint in the data
                    // manager, filtered the same way as the selection, and are handed to
                    // GetSameObjects.
                    var join = new GroupingSameObject<FootPrint>(footprints).GetSameObjects(window.DataManager.Objects.For<FootPrint>(window.DataManager.Objects.SymbolIDs).Where(p => !p.IsLibrary && p.SharedFootPrintType == FootPrintType.FootPrint)).ToArray();
                    if (join.Length > 0)
                    {
                        var dialog = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message.Dialog_Question_SelectedObjectConteinedFootPrints), MessageDialog_CaptionType.Question, System.Windows.MessageBoxButton.YesNoCancel);
                        // innerFootprints starts as the selection, so Yes appends the matches, No
                        // keeps the selection as is, and Cancel ends the command.
                        if (dialog == System.Windows.MessageBoxResult.Yes) innerFootprints = innerFootprints.Concat(join).ToArray();
                        if (dialog == System.Windows.MessageBoxResult.Cancel) return OperationResult.Faild;

                        // Example: 3 targets with 1 locked give unLocked length 2, the lengths
                        // differ, and the user is asked; No drops the locked one, Yes keeps all 3,
                        // Cancel stops.
                        var unLocked = innerFootprints.Where(p => !p.IsLocked).ToArray();
                        if (unLocked.Length != innerFootprints.Length)
                        {
                            var lockCheck = RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message.Dialog_Question_SelectedObjectsContainedLockedFootprint), MessageDialog_CaptionType.Question, System.Windows.MessageBoxButton.YesNoCancel);

                            if (lockCheck == System.Windows.MessageBoxResult.No) innerFootprints = unLocked;
                            if (lockCheck == System.Windows.MessageBoxResult.Cancel) return OperationResult.Faild;
                        }
                    }
                }
                else
                {
                    // With more than one distinct key the user only confirms with OK or Cancel; no
                    // widening and no locked-footprint prompt happen on this path.
                    if (RenranoModule.UIDialog.MessageDialog_Show(Renrano_.Message(Message.Dialog_Question_FootPrintTypeNotMatched), MessageDialog_CaptionType.Question, System.Windows.MessageBoxButton.OKCancel) == System.Windows.MessageBoxResult.Cancel) return OperationResult.Faild;
                }

                // The path overload returns what the limit observer reports, so true here ends the
                // command before the library body is loaded for placement.
                if (QvOperationCore(window, innerFootprints, openDailog.ObjectHeader.Path.PathToPath())) return OperationResult.Faild;

                FootPrint footprint;
                using (Parts.CreateSectionIfConflictFoundForPlace(openDailog.ObjectHeader.Path, openDailog.IsApprovedLatest))
                {
                    footprint = Parts.LoadPcbBodyToPlace(openDailog.ObjectHeader.Path, null, null, true, true) as FootPrint;
                }
                // The Reference attribute setting is applied once to the loaded body, so every
                // clone made from it inherits that setting.
                footprint.SetAttributeSetting(DefinitionedAttribute.Reference.ToString(), window.Environment.GetModeSetting(footprint.ItemType));

                // Refresh runs only when the replacement went through; cancelling the net-mismatch
                // list skips it.
                if (QvOperationCore(window, innerFootprints, footprint)) window.CommandManager.Commands.Refresh.Exucecute();

            }

        }

        // Every path ends with Faild, including a finished replacement; the outcome shows in the
        // data and the selection, not in this value.
        return OperationResult.Faild;
    }

    /// <summary>
    /// Checks whether replacing the footprints with the library footprint exceeds the pad limit
    /// </summary>
    private bool QvOperationCore(IPCBDataCore window, IEnumerable<FootPrint> selectedObjs, Renrano.Data.QID.Path path)
    {
        //Compare the pads of the placed footprints with those of the library footprint on each side
        var oldCount = selectedObjs.Sum(p => p.SharedInnerObjects.PadStackIDs.Count());
        var ignoreBottom = !window.Environment.PCBLibrarySetting.EnableBottomFootprint;
        // The two loads differ only in the fifth argument; their pad counts are weighted below by
        // the number of targets on Front and on Back.
        var topCount = (Parts.LoadPcbBodyToPlace((string)path, null, null, true, true, ignoreBottom) as FootPrint).SharedInnerObjects.PadStackIDs.Count();
        var bottomCount = (Parts.LoadPcbBodyToPlace((string)path, null, null, true, false, ignoreBottom) as FootPrint).SharedInnerObjects.PadStackIDs.Count();
        var topPlaced = selectedObjs.Where(p => p.Layer == PCBLayer.Front).Count();
        var bottomPlaced = selectedObjs.Where(p => p.Layer == PCBLayer.Back).Count();
        // Example: 4 targets with 8 pads each give oldCount 32; with counts of 10 and 12 from the
        // two loads and 3 targets on Front, 1 on Back, the change is 10*3 + 12*1 - 32 = 10.
        // Targets on other layers add to oldCount only.
        return window.ParentWindow.LimitObserver.IsLimit(window, topCount * topPlaced + bottomCount * bottomPlaced - oldCount);
    }

    /// <summary>
    /// ライブラリからのQvOperation処理を開始します
    /// </summary>
    /// <param name="window">対象のIPCBDataCoreインターフェイス</param>
    /// <param name="selectedObjs">対象のFootPrintコレクション</param>
    /// <param name="fp">フットプリントライブラリオブジェクト</param>
    private bool QvOperationCore(IPCBDataCore window, IEnumerable<FootPrint> selectedObjs, FootPrint fp)
    {
        // oldIDs collects the originals to delete later; newFPs holds clones that are not yet in
        // the data manager.
        var oldIDs = new List<int>();
        var newFPs = new List<FootPrint>();
        // Net mismatches from every target gather in one list dialog, shown once after the loop.
        var msgDialog = RenranoModule.UIDialog.CreateMessageListDialog();
        foreach (var old in selectedObjs)
        {
            oldIDs.Add(old.ID);

            // Each target gets its own clone, so the placement and flags set below stay separate
            // per replacement.
            FootPrint newFootprint = fp.Clone(true) as FootPrint;
            newFootprint.LibraryInstanceID = old.LibraryInstanceID;
            newFootprint.SharedReference = old.Reference;
            newFootprint.SharedPointX = old.SharedPointX;
            newFootprint.SharedPointY = old.SharedPointY;
            // Rotation is by the angle difference around the clone's center, after the position is
            // copied; e.g. an old angle of 90 and a clone angle of 0 rotate the clone by 90.
            newFootprint.Rotate(newFootprint.CenterPoint(), old.SharedAngle - newFootprint.SharedAngle);
            newFootprint.SetPlaceLayer(old.SharedLayer);
            // Runs after SetPlaceLayer, so with bottom footprints disabled the flag ends up false
            // whatever the layer call left.
            if (!window.Environment.PCBLibrarySetting.EnableBottomFootprint) newFootprint.UseBottomFootprint = false;

            newFootprint.IsExportNetlist = old.IsExportNetlist;
            newFootprint.IsExportBom = old.IsExportBom;
            newFootprint.IsUnAnnotateReference = old.IsUnAnnotateReference;
            newFootprint.IsLocked = old.IsLocked;
            newFootprint.VisibleSilk = old.VisibleSilk;
            var netlist = old.ExtractNetlist();

            // Every entry ImportNetlist yields becomes one message, formatted with the old
            // footprint's reference.
            foreach (var ne in newFootprint.ImportNetlist(netlist)) msgDialog.AddMessage(Renrano_.Message(Message.Note_NotEqualNet_Target).F(old.SharedReference, ne));

            newFPs.Add(newFootprint);

        }

        // Cancelling the mismatch list returns false before anything is fixed or deleted, so the
        // clones are discarded and the board is unchanged.
        if (msgDialog.IsValidListMessages && msgDialog.ShowDialog() is System.Windows.MessageBoxResult.Cancel) return false;

        //Fix
        var newIDs = new List<int>();

        // Fixing, deletion, selection and the notice all run inside this one multi-entry section.
        using (window.CreateSection_SheetMultiEntryCommand())
        {
            foreach (var item in newFPs)
            {
                // FixObject returns the ID under which the clone is stored; it is recorded so the
                // stored object can be looked up and selected.
                newIDs.Add(Renrano.Command.PCB.DetailCommand.FixTempObjectsCommand.Instance.FixObject(window, -1, item));

                //Inherit LibraryInstance
                var fixedItem = window.DataManager.Objects[newIDs.LastOrDefault()] as FootPrint;
                // The stored object is fetched by the newest ID and given the clone's
                // LibraryInstanceID; a result that is not a FootPrint is skipped.
                if (fixedItem != null) fixedItem.LibraryInstanceID = item.LibraryInstanceID;
            }

            // Originals are deleted only after every clone is fixed, and then the new IDs become
            // the selection.
            window.CommandManager.Commands.DeleteObjects.Exucecute(false, oldIDs.ToArray());
            window.CommandManager.Commands.SelectObjects.Exucecute(newIDs.ToArray());

            // The notice reports how many objects were fixed, taken from the count of new IDs.
            RenranoModule.UIDialog.MessageDialog_Show(string.Format(LanguageMessages.GetResource(Message.Notice_QvOperation_ReplaceFootPrints), newIDs.Count.ToString()), MessageDialog_CaptionType.Information, System.Windows.MessageBoxButton.OK);
        }

        return true;
    }


    /// <summary>
    /// Every parameter count falls to the default entry type.
    /// </summary>
    public override CommandEntryType IsEntryCatetaker(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        switch (anal.Parameters.Count)
        {
            default:
                return CommandEntryType.Default;
        }
    }

    public override string ToString()
    {
        return "Qv";
    }


    /// <summary>
    /// Enabled only while EqualsAny on the current mode's DetailCmdExecuteType returns false.
    /// </summary>
    public override bool IsEnable(IPCBDataCore window, CommandAnalyzer anal, DetailCommandModeManager mgr)
    {
        return !mgr.CurrentMode.DetailCmdExecuteType.EqualsAny();
    }
    public override LimitStateType LimitLevel => LimitStateType.ViewerLimit;
}
