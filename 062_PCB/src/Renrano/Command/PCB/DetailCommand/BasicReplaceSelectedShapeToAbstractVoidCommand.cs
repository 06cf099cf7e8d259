/*
 * Replaces the selected shapes with copies of a given void or copper shape, one copy per layer and
 * outline reported by GetReplaceVoidInfoFromSelectedShapeCommand. Execute checks the selection
 * first. CommandAdapterAsVoid then creates the copies, optionally deletes the source shapes and
 * recalculates clearance, all inside one multi-entry section. SelectObjects finally reselects
 * whichever originally selected IDs were not consumed. Several steps stop for Yes/No or net
 * selection dialogs, so the outcome depends on the user's answers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

namespace Renrano.Command.PCB.DetailCommand
{
    public class BasicReplaceSelectedShapeToAbstractVoidCommand
    {
        private IPCBDataCore window;

        public BasicReplaceSelectedShapeToAbstractVoidCommand(IPCBDataCore window)
        {
            this.window = window;
        }

        public bool Execute(AbstractVoid replaced_base_void)
        {
            if (!CheckError())
            {
                return false;
            }

            var (isSucceeded, usedIds) = CommandAdapterAsVoid(replaced_base_void);
            if (!isSucceeded)
            {
                // On an exception or a declined confirmation the view is refreshed and the current
                // selection is not touched.
                window.CommandManager.Commands.Refresh.Exucecute();
                return false;
            }

            SelectObjects(usedIds.ToArray());
            return true;
        }

        /// <summary>
        /// Requires a window and at least one selected ID; otherwise Execute returns false before
        /// any section is opened.
        /// </summary>
        private bool CheckError()
        {
            if (window == null)
            {
                return false;
            }

            if (window.TempDataManager.SelectedIDs.Count < 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// All creation, deletion and clearance steps share one multi-entry section. A
        /// FenvoDexixObjectException aborts the whole run and is reported as failure rather than
        /// rethrown.
        /// </summary>
        private (bool isSucceeded, IEnumerable<int> usedIds) CommandAdapterAsVoid(AbstractVoid p)
        {
            try
            {
                using (window.CreateSection_SheetMultiEntryCommand())
                {
                    // The selection is copied before anything is created or deleted, so the final
                    // reselection is computed against the original IDs.
                    var tempSelectedIDs = window.TempDataManager.SelectedIDs.ToArray();
                    var usedIds = new HashSet<int>();

                    // Net naming and the multi-layer confirmation apply only to non-static copper;
                    // a static DynamicCopper is still treated as copper below for the clearance
                    // pass.
                    var isCopper = p is DynamicCopper c && !c.SharedIsStatic;

                    var replaceVoidInfo = new GetReplaceVoidInfoFromSelectedShapeCommand().ExecuteFromSelectedShape(window);
                    if (isCopper)
                    {
                        if (!ConfirmReferenceChanged(replaceVoidInfo))
                        {
                            return (false, null); ;
                        }
                    }

                    var intersectedPadStackIDs = new HashSet<int>();
                    foreach (var item in replaceVoidInfo)
                    {
                        // Each replacement is a separate clone of p that gets the item's layer and
                        // outline before it is fixed into the data.
                        var vd = p.Clone(true) as AbstractVoid;
                        SetLayerInfo(vd, item.Layer, item.LayerType);
                        SetPathVertex(vd, item.PathVertexes);
                        if (isCopper)
                        {
                            SetNetName(vd as DynamicCopper);
                        }

                        var createdId = FixTempObjectsCommand.Instance.FixObjectWithValidation(window, -1, vd);
                        if (vd is DynamicCopper)
                        {
                            // Collects the IDs of every created copper, static or not, for the
                            // clearance pass; these are the new shapes, not pad stacks.
                            intersectedPadStackIDs.Add(createdId);
                        }

                        usedIds.AddRange(item.UsedIDs);
                    }

                    // The delete question is asked on every pass that gets this far, even when no
                    // source IDs were gathered; only a Yes with a non-empty set deletes.
                    var requestShowDeleteConfirmDialog = ResultRequestedFirstDeleteConfirmDialog();
                    if (usedIds.Any() && requestShowDeleteConfirmDialog)
                    {
                        window.CommandManager.Commands.DeleteObjects.Exucecute(true, usedIds.ToArray());
                    }

                    // Clearance runs after the optional deletion, so it is computed with the
                    // source shapes already removed.
                    foreach (var item in intersectedPadStackIDs)
                    {
                        window.CommandManager.Commands.CalcClearance.Exucecute(item);
                    }

                    // Example: a selection of {10, 11, 12} with used IDs {10, 11} returns {12}; if
                    // the user answered No to deletion, 10 and 11 still exist but are not
                    // reselected.
                    var result = tempSelectedIDs.Except(usedIds).ToArray();
                    return (true, result);
                }
            }
            catch (FenvoDexixObjectException)
            {
                return (false, null);
            }
        }

        private bool ConfirmReferenceChanged(List<GetReplaceVoidInfoFromSelectedShapeCommand.ReplaceVoidInfo> replaceVoidInfo)
        {
            var resultCount = replaceVoidInfo.Count;
            // A single replacement proceeds without asking; two or more require a Yes.
            if (resultCount > 1)
            {
                var messageResult = RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.id_35_24), MessageDialog_CaptionType.Confirm, System.Windows.MessageBoxButton.YesNo);
                if (messageResult != System.Windows.MessageBoxResult.Yes)
                {
                    return false;
                }
            }

            return true;
        }

        private void SetLayerInfo(AbstractVoid target, int layer, string layerType)
        {
            target.SharedLayer = layer;
            target.SharedLayerType = layerType;
        }

        private void SetPathVertex(AbstractVoid target, List<AbstractPathVertex> vertexs)
        {
            var destVertexes = target.SharedPathVertexes;
            destVertexes.Clear();
            target.SharedPathVertexes.AddRange(vertexs);

            // A circle keeps only its first vertex, with start and end angles set to zero, and the
            // other vertices copied above are discarded.
            if (target.IsCircle())
            {
                var first = vertexs.FirstOrDefault();
                first.SharedStartAngle = 0;
                first.SharedEndAngle = 0;
                target.SharedPathVertexes.Clear();
                target.SharedPathVertexes.Add(first);
            }
        }

        private void SetNetName(DynamicCopper p)
        {
            var preset = NetLogic.GetNetNamesWhereHitCopperIsVisibleOnly(window, p);
            var count = preset.Count();
            // With no candidate nets the cloned name stays; with one, it is applied directly; with
            // several, a selection dialog opens, and cancelling it also leaves the name unchanged.
            switch (count)
            {
                case 0:
                    return;
                case 1:
                    p.SharedNetName = preset.First();
                    return;
                default:
                    var dialog = RenranoModule.UIDialog.CreateSelectNetNameDialog(preset, SelectNetNameDialog_DialogType.Simple, false);
                    var result = dialog.ShowDialog();
                    if (!result.GetValueOrDefault())
                    {
                        return;
                    }

                    p.SharedNetName = dialog.NetName;
                    return;
            }
        }

        private bool ResultRequestedFirstDeleteConfirmDialog()
        {
            var result = RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.id_35_588), MessageDialog_CaptionType.Confirm, System.Windows.MessageBoxButton.YesNo);
            return result == System.Windows.MessageBoxResult.Yes;
        }

        private void SelectObjects(int[] ids)
        {
            var selectObjects = window.TempDataManager.SelectedObjects;
            selectObjects.Clear();

            // With leftover IDs a notice is shown before they are selected; with none the
            // selection stays cleared. Refresh runs in both cases.
            if (ids.Length != 0)
            {
                RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LanguageMessages.Message.id_34_970), MessageDialog_CaptionType.Exclamation);
                window.CommandManager.Commands.SelectObjects.Exucecute(ids);
            }

            window.CommandManager.Commands.Refresh.Exucecute();
        }
    }
}
