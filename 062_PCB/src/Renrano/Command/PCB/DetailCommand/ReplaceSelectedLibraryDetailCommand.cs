/*
 * Replaces each selected footprint with a fresh copy of one library footprint, carrying over
 * reference, position, rotation, layer, flags and netlist. Execute first checks the object limit
 * with CheckEnableToLoadOverThreeAAAAA, then loads the replacement once and clones it for each
 * target. Pin names that ImportNetlist returns are gathered into a Yes/No message list. Only when
 * that list is empty or accepted are the clones fixed into the design, the old footprints deleted
 * and the new ones selected, all inside one multi-entry section.
 */
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Data.IO;
using Renrano.Interface.Manager;
using System.Linq;

namespace Renrano.Command.PCB.DetailCommand {
    public class ReplaceSelectedLibraryDetailCommand {
        private IPCBDataCore mCore;
        private FootPrint[] mTargets;
        private FootPrint mReplacedPrint;
        private Path mReplacedSymbolPath;
        private bool mIsApprovedLatest;

        /// <summary>
        /// <para>選択中のフットプリントを置き換える</para>
        /// </summary>
        /// <param name="core">IPCBDataCore</param>
        /// <param name="replaced_symbol_path">置き換え後の配置図形</param>
        public ReplaceSelectedLibraryDetailCommand(IPCBDataCore core, System.Collections.Generic.IEnumerable<FootPrint> targets, Path replaced_symbol_path, bool is_approved_latest) {
            mCore = core;
            // Materialized once so the limit check and the replacement loop see the same targets.
            mTargets = targets.ToArray();
            mReplacedSymbolPath = replaced_symbol_path;
            mIsApprovedLatest = is_approved_latest;
        }

        public bool Execute() {
            // The limit check and the load share this section; returning false here leaves the
            // design untouched.
            using (var section_Indicator = Parts.CreateSectionIfConflictFoundForPlace((string)mReplacedSymbolPath, mIsApprovedLatest)) {
                if (CheckEnableToLoadOverThreeAAAAA()) {
                    return false;
                }
                // Loaded once; every target then gets its own Clone(true) of this footprint.
                mReplacedPrint = Parts.LoadPcbBodyToPlace((string)mReplacedSymbolPath, null, null, true, true, !mCore.Environment.PCBLibrarySetting.EnableBottomFootprint) as FootPrint;
            }
            var deleted_ids = new System.Collections.Generic.List<int>();
            var replaced_footprints = new System.Collections.Generic.List<FootPrint>();

            var message = Renrano.Interface.RenranoModule.UIDialog.CreateMessageListDialog(Interface.UI.Dialog.Type.MessageListDialog_ButtonType.YesNo);
            mReplacedPrint.SetAttributeSetting(Renrano.Type.DefinitionedAttribute.Reference.ToString(), mCore.Environment.GetModeSetting(mReplacedPrint.ItemType));

            foreach (var target_footprint in mTargets) {
                deleted_ids.Add(target_footprint.ID);
                var replaced_footprint = mReplacedPrint.Clone(true) as FootPrint;
                replaced_footprint.LibraryInstanceID = target_footprint.LibraryInstanceID;
                replaced_footprint.SharedReference = target_footprint.Reference;
                replaced_footprint.SharedPointX = target_footprint.SharedPointX;
                replaced_footprint.SharedPointY = target_footprint.SharedPointY;
                // Turns the clone by the difference between the angles. For example, a target at
                // 180 and a clone at 90 give a rotation of 90 about the clone's centre.
                replaced_footprint.Rotate(replaced_footprint.CenterPoint(), target_footprint.SharedAngle - replaced_footprint.SharedAngle);
                replaced_footprint.SetPlaceLayer(target_footprint.SharedLayer);
                replaced_footprint.IsExportNetlist = target_footprint.IsExportNetlist;
                replaced_footprint.IsExportBom = target_footprint.IsExportBom;
                replaced_footprint.IsUnAnnotateReference = target_footprint.IsUnAnnotateReference;
                replaced_footprint.IsLocked = target_footprint.IsLocked;
                replaced_footprint.VisibleSilk = target_footprint.VisibleSilk;
                var netlist = target_footprint.ExtractNetlist();
                // Each name ImportNetlist returns becomes one message line holding the target's
                // reference and that pin name.
                var delete_list = replaced_footprint.ImportNetlist(netlist);
                foreach (var pin_name in delete_list) {
                    message.AddMessage(Renrano.Utility.Extension.String_.F(System.Renrano_.Message((System.LanguageMessages.Message)92), target_footprint.SharedReference, pin_name));
                }
                replaced_footprints.Add(replaced_footprint);
            }

            // The dialog appears only when pins were dropped; any answer but Yes leaves the design
            // unchanged because nothing is fixed yet.
            if (message.IsValidListMessages) {
                if (message.ShowDialog() != System.Windows.MessageBoxResult.Yes) {
                    return false;
                }
            }
            var fixed_objects = new System.Collections.Generic.List<int>();
            using (var multi_entry = mCore.CreateSection_SheetMultiEntryCommand()) {
                foreach (var replaced_footprint in replaced_footprints) {
                    fixed_objects.Add(FixTempObjectsCommand.Instance.FixObject(mCore, -1, replaced_footprint));
                    // FixObject returns the new object's ID. The fixed object is looked up by that
                    // ID and given the target's LibraryInstanceID again.
                    var last_fixed_footprint = mCore.DataManager.Objects[fixed_objects.Last()] as FootPrint;
                    if (last_fixed_footprint != null) {
                        last_fixed_footprint.LibraryInstanceID = replaced_footprint.LibraryInstanceID;
                    }
                }
                // Old footprints are deleted only after every replacement is fixed. After that,
                // dimensions tied to the deleted objects are removed and the new objects are
                // selected.
                mCore.CommandManager.Commands.DeleteObjects.Exucecute(false, false, deleted_ids.ToArray());
                FixTempObjectsCommand.DeleteDimensionWithDeletedTarget(mCore);
                mCore.CommandManager.Commands.SelectObjects.Exucecute(fixed_objects.ToArray());

                // Reports how many footprints were placed, using the count of fixed IDs.
                Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(string.Format(System.LanguageMessages.GetResource((System.LanguageMessages.Message)665), fixed_objects.Count.ToString()), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Info, System.Windows.MessageBoxButton.OK);
            }
            return true;
        }

        /// <summary>
        /// Returns true when the replacement would exceed the limit, judged by the change in pad
        /// stack count. For example, three targets with 4 pads each give 12 before. With 6 pads in
        /// each preview, two targets at layer 1 and one at 255 give 18, so IsLimit receives 6.
        /// Targets on any other layer add to the before count but not to the total.
        /// </summary>
        private bool CheckEnableToLoadOverThreeAAAAA() {
            int before_shape_counts = mTargets.Sum(p => p.SharedInnerObjects.PadStackIDs.Count());
            var replace_top_preview = Parts.LoadPcbBodyToPlace((string)mReplacedSymbolPath, null, null, true, true, !mCore.Environment.PCBLibrarySetting.EnableBottomFootprint) as FootPrint;
            // The two previews differ only in the fifth argument, and each one supplies its own
            // pad count.
            var replace_bottom_preview = Parts.LoadPcbBodyToPlace((string)mReplacedSymbolPath, null, null, true, false, !mCore.Environment.PCBLibrarySetting.EnableBottomFootprint) as FootPrint;
            int replace_top_shape_counts = replace_top_preview.SharedInnerObjects.PadStackIDs.Count();
            int replace_bottom_shape_counts = replace_bottom_preview.SharedInnerObjects.PadStackIDs.Count();
            int top_target_count = mTargets.Where(p => p.Layer == 1).Count();
            int bottom_target_count = mTargets.Where(p => p.Layer == 255).Count();
            int total_shape_counts = replace_top_shape_counts * top_target_count + replace_bottom_shape_counts * bottom_target_count;
            return mCore.ParentWindow.LimitObserver.IsLimit(mCore, (total_shape_counts - before_shape_counts));
        }
    }
}
