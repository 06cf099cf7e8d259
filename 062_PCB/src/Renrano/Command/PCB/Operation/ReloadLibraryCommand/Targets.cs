/*
 * Gathers the footprints that a library reload will act on, wraps each one in a Store, and exposes
 * them as an enumerable collection. A caller first runs MakeFilterdTargets (plain or link-keyed)
 * or MakeFilterdTargetsWithUcrOrCcm. Each of these rebuilds storeList, removes shared stores and
 * lists them in a warning dialog, loads the bodies through LoadTargets, then runs the reload check
 * and the pin limit check, and returns false if any step fails. UpdateCache can run afterwards to
 * push the paths of the replaced libraries and footprints into the project cache. The
 * TargetsOption given at construction chooses area or whole-board scope, linked mapping, excluded
 * references and whether footprints and attributes get updated.
 */
using System;
using System.Collections;                          // IEnumerable<T> が実装すべきインターフェースのために必要
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.IO;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.Manager;
using Renrano.Interface.Command;
using static Renrano.Interface.RenranoModule;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Dialog;                     // MessageListDialog
using TargetLibraryScopeOption = Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption;

namespace Renrano.Command.PCB.Operation.ReloadLibraryCommand
{
    // 操作対象物と付属情報を格納しておく型だよ
    public class Targets : IEnumerable<Store>
    {
        /// <summary>
        /// Each Make... call replaces this list rather than appending to it; Count and enumeration
        /// read it directly.
        /// </summary>
        private List<Store> storeList = new List<Store>();
        /// <summary>
        /// May be null; both Make... methods then return false through HasDataCore.
        /// </summary>
        private IPCBDataCore dataCore;
        private TargetsOption targetsOption;

        public int Count => storeList.Count;

        public Targets(IPCBDataCore window, TargetsOption option)
        {
            dataCore = window;
            targetsOption = option;
        }

        /// <summary>
        /// Collects paths into a set, so a path shared by several stores is sent once. Each store
        /// adds its LibraryReplaced path, and with IsUpdateFootprint also its top and bottom
        /// assigned footprint paths. A store with neither replacement adds nothing. The project
        /// window refreshes only when the project's UpdateCache returns true.
        /// </summary>
        public void UpdateCache()
        {
            var hashSet = new HashSet<string>();
            foreach (var item in storeList)
            {
                var library = item.LibraryReplaced;
                if (library != null)
                {
                    hashSet.Add(item.LibraryReplaced.Path);
                    if (targetsOption.IsUpdateFootprint)
                    {
                        hashSet.AddRange(item.LibraryReplaced.TopFootprints.AssignedFootprints.Select(p => p.Path.Value));
                        hashSet.AddRange(item.LibraryReplaced.BottomFootprints.AssignedFootprints.Select(p => p.Path.Value));
                    }
                }

                // Checked separately from the library branch, so one store can add both a library
                // path and a footprint path.
                if (item.FootReplaced == null) continue;
                hashSet.Add(item.FootReplaced.Path);
            }

            if (dataCore.ParentProject.UpdateCache(hashSet, false))
                dataCore.ParentWindow.ProjectWindow.RefreshForCache();
        }

        /// <summary>
        /// The UCR/CCM route ignores area selection, link keys and reference exclusions: every
        /// library from GetAllLibrariesForUcrOrCcm becomes a store. When Parts.UseUcrOrCcmIO is
        /// off, a warning is shown and false is returned before storeList is touched.
        /// </summary>
        public bool MakeFilterdTargetsWithUcrOrCcm()
        {
            if (!HasDataCore()) return false;
            if (Parts.UseUcrOrCcmIO)
            {
                storeList = GetUcrOrCcmTargets().ToList();
            }
            else
            {
                string caption = StringTable.GetString(52196);
                string message = LanguageMessages.GetResource((LanguageMessages.Message)723).F(caption);
                UIDialog.MessageDialog_Show(message, MessageDialog_CaptionType.Warning);
                return false;
            }
            // Shared stores are removed before loading, so LoadTargets and both checks never see
            // them.
            ExcludeShareStores();

            // Built without the option here, unlike the LoadTargets used in MakeFilterdTargets.
            var loader = new LoadTargets(this);
            loader.LoadBody();

            if (!new ReloadCheckAndShowMessage(this, loader, targetsOption.SelectedLinkKey).UcrOrCCMUpdateCheck())
                return false;

            // A true result from IsLimit with the pin check aborts the whole operation.
            if (dataCore.ParentWindow.LimitObserver.IsLimit(dataCore, new LimitCheck(this).PinsLimitCheck))
                return false;

            return true;
        }

        /// <summary>
        /// A null SelectedLinkKey gives the unlinked gather; otherwise the linked one runs. Both
        /// drop excluded references. A CancelException thrown from the scope dialog is not caught
        /// here and reaches the caller.
        /// </summary>
        public bool MakeFilterdTargets()
        {
            if (!HasDataCore()) return false;
            if (targetsOption is null) return false;
            if (targetsOption.SelectedLinkKey is null)
            {
                storeList = GetFilteredTargets().ToList();
            }
            else
            {
                storeList = GetFilteredLinkedTargets().ToList();
            }
            ExcludeShareStores();

            var loader = new LoadTargets(this, targetsOption);
            loader.LoadBody();

            if (!new ReloadCheckAndShowMessage(this, loader, targetsOption.SelectedLinkKey).NormalCheck())
                return false;

            if (dataCore.ParentWindow.LimitObserver.IsLimit(dataCore, new LimitCheck(this).PinsLimitCheck))
                return false;

            return true;
        }

        private bool HasDataCore()
        {
            if (dataCore == null) return false;
            return true;
        }

        /// <summary>
        /// share stays a deferred query over the original list object, so reassigning storeList on
        /// the next line does not change what share enumerates. The dialog is always built but
        /// shows only when it has at least one row. Footprint-store rows come first, then
        /// library-store rows. A shared store that is neither kind gets no row.
        /// </summary>
        private void ExcludeShareStores()
        {
            var share = storeList.Where(p => p.IsShareStore());
            storeList = storeList.Where(p => !p.IsShareStore()).ToList();

            using var dialog = new MessageListDialog(MessageListDialog.ButtonType.CloseOnly, MessageCaptionType.Warning);
            dialog.TopMessage = Renrano_.Message((LanguageMessages.Message)1072);
            dialog.ResetColumns();
            dialog.AddColumn(Renrano_.Message((LanguageMessages.String)933), 70);
            dialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(52192)), 120);
            dialog.AddColumn(LanguageMessages.GetResource(StringTable.GetString(52201)), 300);

            foreach (var item in share.Where(p => p.IsFootPrintStore()))
            {
                dialog.AddMessage(CreateFootprintRow(item));
            }

            foreach (var item in share.Where(p => p.IsLibStore()))
            {
                dialog.AddMessage(CreateLibraryRow(item));
            }

            if (0 < dialog.Count) dialog.ShowDialog();
        }

        /// <summary>
        /// Row cells are the reference, a fixed message and the store ID. Selecting the row pans to
        /// the footprint by its ID, and any exception from the pan is caught and ignored.
        /// </summary>
        private MessageListDialog.RowArgs CreateFootprintRow(Store p)
        {
            var ret = new MessageListDialog.RowArgs
            {
                CaptionType = MessageCaptionType.Warning,
                Messages = new[] { p.Foot.Reference, Renrano_.Message((LanguageMessages.String)453), p.ID },
                SelectAction = () =>
                {
                    try
                    {
                        dataCore.CommandManager.Commands.Pan.Exucecute(p.Foot.ID);
                    }
                    catch { }
                }
            };
            return ret;
        }

        /// <summary>
        /// Builds the same cells and the same pan action as CreateFootprintRow.
        /// </summary>
        private MessageListDialog.RowArgs CreateLibraryRow(Store p)
        {
            var ret = new MessageListDialog.RowArgs
            {
                CaptionType = MessageCaptionType.Warning,
                Messages = new[] { p.Foot.Reference, Renrano_.Message((LanguageMessages.String)453), p.ID },
                SelectAction = () =>
                {
                    try
                    {
                        dataCore.CommandManager.Commands.Pan.Exucecute(p.Foot.ID);
                    }
                    catch { }
                }
            };
            return ret;
        }

        private IEnumerable<Store> GetFilteredTargets()
        {
            return FilterExcluded(GetTargets());
        }

        private IEnumerable<Store> GetFilteredLinkedTargets()
        {
            return FilterExcluded(GetLinkedTargets().ToArray());
        }

        private IEnumerable<Store> GetUcrOrCcmTargets()
        {
            var col = new LibraryAndFootPrintCollection(dataCore, null, null);
            return col.GetAllLibrariesForUcrOrCcm().Select(CreateUcrOrCcmStore);
        }

        /// <summary>
        /// In area mode, the scope dialog opens only when HasSameLibrary is true. Cancelling it
        /// throws CancelException; otherwise the IDs it returns become stores. Without that dialog
        /// the list holds the selected libraries followed by the selected footprints that have a
        /// library. Whole-board mode adds every library and then every footprint.
        /// </summary>
        private IEnumerable<Store> GetTargets()
        {
            var col = new LibraryAndFootPrintCollection(dataCore, null, null);
            var targets = new List<Store>();
            if (targetsOption.IsSelectedReloadArea)
            {
                var type = TargetLibraryScopeOption.OperationType.AreaSelected;
                using var dialog = UIDialog.CreateTargetLibraryScopeOptionDialog(dataCore, type, dataCore, targetsOption);
                if (dialog.HasSameLibrary)
                {
                    if (dialog.ShowDialog() != true) throw new CancelException();
                    targets = dialog.GetTargetIds().Select(CreateStoreFromId).ToList();
                }
                else
                {
                    targets.AddRange(col.GetSelectedLibraries().Select(CreateSelectedLibraryStore));
                    targets.AddRange(col.GetSelectedFootprintsWithLibrary().Select(CreateSelectedFootprintStore));
                }
            }
            else
            {
                targets.AddRange(col.GetAllLibraries().Select(CreateLibraryStore));
                targets.AddRange(col.GetAllFootPrints().Select(CreateFootprintStore));
            }

            return targets;
        }

        /// <summary>
        /// The collection is keyed by the selected link key and mapping attribute, and only
        /// libraries are gathered, never standalone footprints. Area mode and the scope dialog
        /// behave as in GetTargets, including CancelException on cancel.
        /// </summary>
        private IEnumerable<Store> GetLinkedTargets()
        {
            var col = new LibraryAndFootPrintCollection(dataCore, targetsOption.SelectedLinkKey, targetsOption.SelectedMappingAttribute);
            if (targetsOption.IsSelectedReloadArea)
            {
                var type = TargetLibraryScopeOption.OperationType.AreaSelected;
                using var dialog = UIDialog.CreateTargetLibraryScopeOptionDialog(dataCore, type, dataCore, targetsOption);
                if (dialog.HasSameLibrary)
                {
                    if (dialog.ShowDialog() != true) throw new CancelException();
                    return dialog.GetTargetIds().Select(CreateLinkedStoreFromId);
                }
                return col.GetSelectedLibraries().Select(CreateSelectedLinkedStore);
            }
            return col.GetAllLibraries().Select(CreateLinkedStore);
        }

        private IEnumerable<Store> FilterExcluded(IEnumerable<Store> p) => p.Where(IsNotExcluded);

        public IEnumerator<Store> GetEnumerator() => storeList.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Every factory below builds a Store with the same two update flags; they differ only in
        /// where the FootPrint comes from.
        /// </summary>
        private Store CreateUcrOrCcmStore(FootPrint p) => new(dataCore, p, targetsOption.IsUpdateAttribute, targetsOption.IsUpdateFootprint);
        /// <summary>
        /// Looks up the object by ID; the as cast yields null when that object is not a FootPrint.
        /// </summary>
        private Store CreateStoreFromId(int p) => new(dataCore, dataCore.DataManager.Objects[p] as FootPrint, targetsOption.IsUpdateAttribute, targetsOption.IsUpdateFootprint);

        private Store CreateSelectedLibraryStore(FootPrint p) => new(dataCore, p, targetsOption.IsUpdateAttribute, targetsOption.IsUpdateFootprint);
        private Store CreateSelectedFootprintStore(FootPrint p) => new(dataCore, p, targetsOption.IsUpdateAttribute, targetsOption.IsUpdateFootprint);
        private Store CreateLibraryStore(FootPrint p) => new(dataCore, p, targetsOption.IsUpdateAttribute, targetsOption.IsUpdateFootprint);
        private Store CreateFootprintStore(FootPrint p) => new(dataCore, p, targetsOption.IsUpdateAttribute, targetsOption.IsUpdateFootprint);
        private Store CreateLinkedStoreFromId(int p) => new(dataCore, dataCore.DataManager.Objects[p] as FootPrint, targetsOption.IsUpdateAttribute, targetsOption.IsUpdateFootprint);
        private Store CreateSelectedLinkedStore(FootPrint p) => new(dataCore, p, targetsOption.IsUpdateAttribute, targetsOption.IsUpdateFootprint);
        private Store CreateLinkedStore(FootPrint p) => new(dataCore, p, targetsOption.IsUpdateAttribute, targetsOption.IsUpdateFootprint);
        /// <summary>
        /// Drops a store whose footprint reference the option marks as excluded.
        /// </summary>
        private bool IsNotExcluded(Store p) => !targetsOption.IsExcludeReference(p.Foot.Reference);
    }
}
