/*
 * Deletes, replaces and adds the symbol gates, gate bundles and footprints in the library editor
 * tree, and keeps pin assignments and attached attributes in step with each change. DeleteObject
 * and ReplaceObject clear pin assignments for the affected gate numbers. They then call the two
 * cleanup helpers, which remove attributes for a QID only when no other tree item still refers to
 * it. Both work on the shared Tree, Pins and SelectedFootprintGroup state. The cleanup helpers are
 * called while the edited item still carries its old path, because the QID to drop comes from that
 * path. AddObject builds new groups, gates, bundles or footprints from a selection dialog's view
 * model and hands them to the AddObject overload. Replace and add both end by raising a Pins
 * change notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.QID;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;

using Symbol = Renrano.Data.Web.Symbol;
using Header = Renrano.Data.IO.Parts.Header;

namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
    {
        #region Method
        /// <summary>
        /// Returns true only when the item was found and removed from a containing group. A gate is
        /// searched for in every LibraryHasSymbolGroup, a bundle in every
        /// LibraryHasGateBundleSymbolGroup, and anything else only in SelectedFootprintGroup. For
        /// gates and bundles, pin and attribute cleanup runs before the group search, so it has
        /// already happened even when no group holds the item and false is returned.
        /// </summary>
        public bool DeleteObject(TreeViewItemModel entity)
        {
            // The gate branch and the bundle branch below take the same steps. They differ only in
            // matching one GateNumber versus the bundle's set of GateNumbers.
            var gate = entity as LibraryHasGate;
            if (gate != null)
            {
                // Pins to delete are gathered here and removed from Pins only after every pair in
                // the ToArray snapshot has been checked.
                var deleteTargetPin = new List<LibraryHasPin>();
                // Each pair holds a pin in Type1, which is what gets removed from Pins, and its
                // assignment record in Type2, which lists gate and pin numbers.
                var targetPins = gate.GetPinAssigns().ToArray();
                foreach (var targetPin in targetPins)
                {
                    // A pin stays if any of its assignments still refers to another gate. For
                    // example, a pin assigned to gates X and Y loses only its X entry when X is
                    // deleted and stays in Pins. A pin assigned only to X is removed.
                    var shouldDelete = true;
                    foreach (var item in targetPin.Type2.GetGateNumberAndPinNumbers())
                    {
                        if (item.Type1 == gate.GateNumber)
                        {
                            // Only the entry for this gate's number is removed. An entry for any
                            // other gate is kept and marks the pin as still in use.
                            targetPin.Type2.RemoveAssign(item.Type1, item.Type2);
                        }
                        else
                        {
                            shouldDelete = false;
                        }
                    }

                    //assigngateに、表示中のgateとは別のgateに対するassignが存在するか
                    foreach (var pin in targetPin.Type1.GetPinAssigns())
                    {
                        // An assignment from a different symbol group also keeps the pin, but only
                        // if it actually carries a gate or a pin number. Empty records there do
                        // not count.
                        if (pin.Type1 != gate.GetParent<LibraryHasSymbolGroup>())
                        {
                            if (!pin.Type2.AssignGate.IsEmpty() || !pin.Type2.AssignPinNumber.IsEmpty())
                            {
                                shouldDelete = false;
                            }
                        }
                    }

                    if (shouldDelete) deleteTargetPin.Add(targetPin.Type1);
                }

                foreach (var targetPin in deleteTargetPin)
                {
                    Pins.Remove(targetPin);
                }

                // This runs while the gate is still in its group. The helper skips the gate by
                // reference, so only other gates and bundles can keep the old symbol's attributes
                // alive.
                _remove_unneed_sch_attributes(entity, gate.SymbolPath);

                foreach (var symbol_group in Tree.Items.OfType<LibraryHasSymbolGroup>())
                {
                    if (symbol_group.Items.Contains(gate))
                    {
                        symbol_group.Items.Remove(gate);
                        // ReCalcGateNumbers is called after the removal, so it sees the group
                        // without the deleted gate.
                        symbol_group.ReCalcGateNumbers();
                        symbol_group.ItemsView.Refresh();
                        // Returns at the first group that holds the gate, so later groups are not
                        // searched.
                        return true;
                    }
                }
            }
            else
            {
                var bundle = entity as LibraryHasGateBundle;
                if (bundle != null)
                {
                    var deleteTargetPin = new List<LibraryHasPin>();
                    // Same steps as the gate branch, applied to all gates that the bundle covers.
                    var targetPins = bundle.GetPinAssigns().ToArray();
                    foreach (var targetPin in targetPins)
                    {
                        var shouldDelete = true;
                        foreach (var item in targetPin.Type2.GetGateNumberAndPinNumbers())
                        {
                            // A bundle spans several gate numbers, so assignments to any of them
                            // are removed. Only an assignment to a gate outside the bundle keeps
                            // the pin.
                            if (bundle.GateNumbers.Contains(item.Type1))
                            {
                                targetPin.Type2.RemoveAssign(item.Type1, item.Type2);
                            }
                            else
                            {
                                shouldDelete = false;
                            }
                        }

                        //assigngateに、表示中のgateとは別のgateに対するassignが存在するか
                        foreach (var pin in targetPin.Type1.GetPinAssigns())
                        {
                            if (pin.Type1 != bundle.GetParent<LibraryHasSymbolGroup>())
                            {
                                if (!pin.Type2.AssignGate.IsEmpty() || !pin.Type2.AssignPinNumber.IsEmpty())
                                {
                                    shouldDelete = false;
                                }
                            }
                        }

                        if (shouldDelete) deleteTargetPin.Add(targetPin.Type1);
                    }

                    foreach (var targetPin in deleteTargetPin)
                    {
                        Pins.Remove(targetPin);
                    }

                    _remove_unneed_sch_attributes(entity, bundle.SymbolPath);

                    // Only bundle symbol groups are searched for a bundle. Plain symbol groups are
                    // never checked.
                    var bundle_group = Tree.Items
                                               .OfType<LibraryHasGateBundleSymbolGroup>()
                                               .ToArray();

                    foreach (var symbol_group in bundle_group)
                    {
                        if (symbol_group.Items.Contains(bundle))
                        {
                            symbol_group.Items.Remove(bundle);
                            symbol_group.ReCalcGateNumbers();
                            symbol_group.ItemsView.Refresh();
                            return true;
                        }
                    }
                }
                else
                {
                    // Any other item is treated as a footprint and removed only from the selected
                    // footprint group. If SelectedFootprintGroup is null or does not contain the
                    // item, nothing changes and false is returned.
                    if (SelectedFootprintGroup?.Items.Remove(entity) ?? false)
                    {
                        // Need to Reset ActiveFootPrint
                        var active_footprint_delete = false;
                        var footprint_qid = string.Empty;
                        // Both type checks run. The footprint's QID is taken from its path here,
                        // because the attribute cleanup below happens after the item has left the
                        // group.
                        var normal_footprint_hit = entity as LibraryHasFootPrint;
                        if (normal_footprint_hit != null)
                        {
                            if (normal_footprint_hit.ActiveFootPrint)
                                active_footprint_delete = true;
                            footprint_qid = (string)(ValueObject<string>)normal_footprint_hit.FootPrintPath.PathToQID();
                        }
                        var ipc_footprint_hit = entity as LibraryHasIPCFootPrint;
                        if (ipc_footprint_hit != null)
                        {
                            if (ipc_footprint_hit.ActiveFootPrint)
                                active_footprint_delete = true;
                            footprint_qid = (string)(ValueObject<string>)ipc_footprint_hit.FootPrintPath.PathToQID();
                        }
                        // The helper also skips the item by reference. Only footprints still in
                        // some footprint group can keep these attributes.
                        _remove_unneed_footprint_attributes(entity, footprint_qid);

                        // If the active footprint was deleted, the group's active path is cleared
                        // first. Then the first remaining normal or IPC footprint, in item order,
                        // is made active. If no footprint is left, the active path stays null.
                        if (active_footprint_delete)
                        {
                            Tree.SetActiveFootprintPath(SelectedFootprintGroup, null);
                            // The break stops at the first footprint found, so at most one
                            // remaining item is made active.
                            foreach (var item in SelectedFootprintGroup.Items.Tap())
                            {
                                var normal_footprint = item as LibraryHasFootPrint;
                                if (normal_footprint != null)
                                {
                                    normal_footprint.ActiveFootPrint = true;
                                    Tree.SetActiveFootprintPath(SelectedFootprintGroup, normal_footprint.FootPrintPath);
                                    break;
                                }

                                var ipc_footprint = item as LibraryHasIPCFootPrint;
                                if (ipc_footprint != null)
                                {
                                    ipc_footprint.ActiveFootPrint = true;
                                    Tree.SetActiveFootprintPath(SelectedFootprintGroup, ipc_footprint.FootPrintPath);
                                    break;
                                }
                            }
                        }
                        // Both the tree view and the group's own view are refreshed, so the
                        // removed row and any new active marker appear.
                        Tree.ItemsView.Refresh();

                        SelectedFootprintGroup.ItemsView.Refresh();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Collects the footprint QIDs of every item in every LibraryHasFootprintGroup except the
        /// given entity. RemoveAttributeToQID is called only when footprint_qid is not in that
        /// list. For example, if two groups each hold a footprint with the same path and one is
        /// deleted, the other one's QID matches and the attributes stay.
        /// </summary>
        void _remove_unneed_footprint_attributes(TreeViewItemModel entity, string footprint_qid)
        {
            var fp_groups = Tree.Items.Where(tree_item => tree_item is LibraryHasFootprintGroup).SelectMany(fp_group => fp_group.Items);

            var footprint_qids_for_reference = new List<string>();
            foreach (var item in fp_groups)
            {
                // This is a reference comparison, so a different item with the same path still
                // counts as a reference.
                if (item != entity)
                {
                    var normal_footprint_hit = item as LibraryHasFootPrint;
                    var ipc_footprint_hit    = item as LibraryHasIPCFootPrint;

                    // Items that are neither kind of footprint add no QID.
                    if (normal_footprint_hit != null)
                    {
                        footprint_qids_for_reference.Add((string)(ValueObject<string>)normal_footprint_hit.FootPrintPath.PathToQID());
                        continue;
                    }

                    if (ipc_footprint_hit != null)
                        footprint_qids_for_reference.Add((string)(ValueObject<string>)ipc_footprint_hit.FootPrintPath.PathToQID());
                }
            }

            if (footprint_qids_for_reference.Contains(footprint_qid))
                return;

            RemoveAttributeToQID(footprint_qid);
        }

        /// <summary>
        /// Schematic counterpart of the footprint helper. It collects the symbol QIDs of every gate
        /// directly inside a LibraryHasSymbolGroup and every bundle directly inside a
        /// LibraryHasGateBundleSymbolGroup, except entity. RemoveAttributeToQID runs only if the
        /// QID of symbol_path is not among them.
        /// </summary>
        void _remove_unneed_sch_attributes(TreeViewItemModel entity, string symbol_path)
        {
            // The QID comes from the path argument, not from the entity. That lets ReplaceObject
            // call this before it overwrites the entity's path.
            var sym_qid = symbol_path.PathToQID();

            var fp_groups = Tree.Items.Where(tree_item => tree_item is LibraryHasSymbolGroup).SelectMany(fp_group => fp_group.Items);
            // Only LibraryHasGate items in symbol groups count as references here.
            var gates = fp_groups.OfType<LibraryHasGate>();

            var symbol_qids_for_reference = new List<string>();

            foreach (var item in gates)
            {
                if (item != entity)
                    symbol_qids_for_reference.Add((string)(ValueObject<string>)item.SymbolPath.PathToQID());
            }

            var bundle_groups = Tree.Items.Where(tree_item => tree_item is LibraryHasGateBundleSymbolGroup).SelectMany(bundle_group => bundle_group.Items);
            var bundles = bundle_groups.OfType<LibraryHasGateBundle>();

            foreach (var item in bundles)
            {
                if (item == entity)
                    continue;
                symbol_qids_for_reference.Add((string)(ValueObject<string>)item.SymbolPath.PathToQID());
            }

            // The QID is converted through ValueObject<string> to string, so it can be matched
            // against the collected strings.
            if (symbol_qids_for_reference.Contains((string)(ValueObject<string>)sym_qid))
                return;

            RemoveAttributeToQID((string)(ValueObject<string>)sym_qid);
        }

        /// <summary>
        /// Applies a chosen library object to the first selected tree item. A Web.Symbol replaces
        /// the symbol of a gate or bundle, and a Web.FootPrint or Web.IPCFootPrint replaces a
        /// footprint of the matching kind. If the replace object does not fit the selected item's
        /// kind, nothing changes, but the Pins notification is still raised.
        /// </summary>
        public void ReplaceObject(PartsBase replace)
        {
            // Only the first selected object is used. With no selection, target is null, every
            // cast below fails, and only the Pins notification is raised.
            var target = TreeViewItemModel.GetSelectedAllObjects(Tree.GetAllObjects()).FirstOrDefault();

            // An extra section is opened only when IsZeus is true. A null resource in a using
            // statement is allowed and is simply not disposed.
            using (IsZeus ?
                   PartsCcm2IO.CreateSectionUseLatest() :
                   null)
            {
                using (CreateSection_Breathes())
                {
                    var has_gate = target as LibraryHasGate;
                    var has_bundle = target as LibraryHasGateBundle;
                    var has_bundle_sympol_group = target as LibraryHasGateBundleSymbolGroup;
                    // Selecting a group stands for editing its content. A bundle group resolves to
                    // its first bundle and a plain symbol group to its CurrentGate. A group
                    // without such a child changes nothing.
                    if (has_bundle_sympol_group != null)
                    {
                        has_bundle = has_bundle_sympol_group.Items
                                                            .OfType<LibraryHasGateBundle>()
                                                            .FirstOrDefault();
                    }
                    else
                    {
                        var symbol_group = target as LibraryHasSymbolGroup;
                        if (symbol_group != null && symbol_group.CurrentGate != null)
                        {
                            has_gate = symbol_group.CurrentGate;
                        }
                    }

                    var symbol = replace as Renrano.Data.Web.Symbol;
                    if (symbol != null)
                    {
                        if (has_bundle != null)
                        {
                            var sym = symbol.LoadObjectIncludingForce<Data.Symbol>();
                            if (sym != null)
                            {
                                // The new symbol's pins are compared only with the first gate's
                                // current symbol body. Every gate of the bundle gets the same
                                // symbol below, so this one comparison decides for all of them.
                                var equals = sym.IsEqualsPinAssign(has_bundle.Gates.FirstOrDefault()?.SymbolBody);
                                // This temporary gate, built from the loaded symbol's header,
                                // supplies the new path, names, view name and alternates copied
                                // below.
                                var new_gate = new LibraryHasGate((Renrano.Data.Web.Symbol)sym.Header);
                                // Old symbol attributes are cleaned up only when the QID changes.
                                // The call comes before SymbolPath is overwritten, because the
                                // helper works from the old path it is given.
                                if ((ValueObject<string>)has_bundle.SymbolPath.PathToQID() != (ValueObject<string>)new_gate.SymbolPath.PathToQID())
                                {
                                    _remove_unneed_sch_attributes(has_bundle, has_bundle.SymbolPath);
                                }

                                // Same pin layout: existing assignments stay. Only symbol data,
                                // colors and alternates are updated, and each gate's symbol
                                // attributes are extracted again.
                                if (equals)
                                {
                                    has_bundle.SymbolPath = new_gate.SymbolPath;
                                    has_bundle.SymbolName = new_gate.SymbolName;
                                    foreach (var item in has_bundle.Gates)
                                    {
                                        item.SymbolBody = sym;
                                        item.SymbolPath = new_gate.SymbolPath;
                                        item.SymbolName = new_gate.SymbolName;
                                        item.SymbolNameView = new_gate.SymbolNameView;
                                        item.BackgroundColor = null;
                                        item.ForegroundColor = null;
                                        item.Alternates = new_gate.Alternates;
                                        _extraction_symbol_attributes(item);
                                    }
                                }
                                else
                                {
                                    // Different pin layout: every assignment to any of the
                                    // bundle's gate numbers is removed before the new symbol is
                                    // applied.
                                    var assign_targets = has_bundle.GetPinAssigns().ToArray();

                                    foreach (var target_pin in assign_targets)
                                    {
                                        foreach (var item in target_pin.Type2.GetGateNumberAndPinNumbers())
                                        {
                                            if (has_bundle.GateNumbers.Contains(item.Type1))
                                            {
                                                target_pin.Type2.RemoveAssign(item.Type1, item.Type2);
                                            }
                                        }
                                    }

                                    has_bundle.SymbolPath = new_gate.SymbolPath;
                                    has_bundle.SymbolName = new_gate.SymbolName;
                                    foreach (var item in has_bundle.Gates)
                                    {
                                        item.SymbolBody = sym;
                                        item.SymbolPath = new_gate.SymbolPath;
                                        item.SymbolName = new_gate.SymbolName;
                                        item.SymbolNameView = new_gate.SymbolNameView;
                                        item.BackgroundColor = null;
                                        item.ForegroundColor = null;

                                        item.Alternates = new_gate.Alternates;

                                        // AutoAssign runs after the gate's symbol data is set, so
                                        // it sees the new symbol. Unlike the matching-layout
                                        // branch, this branch does not call attribute extraction
                                        // for bundle gates.
                                        AutoAssign(has_bundle, item);
                                    }
                                }
                            }
                        }
                        // This is a separate if rather than an else, and it applies when the
                        // target resolved to a single gate.
                        if (has_gate != null)
                        {
                            var sym = symbol.LoadObjectIncludingForce<Data.Symbol>();
                            if (sym != null)
                            {
                                var new_gate = new LibraryHasGate((Renrano.Data.Web.Symbol)sym.Header);
                                if (new_gate == null)
                                {
                                    Utility.Debug.Setting.Break();
                                    return;    
                                }
                                if ((ValueObject<string>)has_gate.SymbolPath.PathToQID() != (ValueObject<string>)new_gate.SymbolPath.PathToQID())
                                {
                                    _remove_unneed_sch_attributes(has_gate, has_gate.SymbolPath);
                                }

                                // For a single gate, the comparison is against its own current
                                // SymbolBody. On a mismatch, only entries for its own GateNumber
                                // are removed before AutoAssign.
                                if (sym.IsEqualsPinAssign(has_gate.SymbolBody))
                                {
                                    has_gate.SymbolBody = sym;
                                    has_gate.SymbolPath = new_gate.SymbolPath;
                                    has_gate.SymbolName = new_gate.SymbolName;
                                    has_gate.SymbolNameView = new_gate.SymbolNameView;
                                    has_gate.BackgroundColor = null;
                                    has_gate.ForegroundColor = null;

                                    has_gate.Alternates = new_gate.Alternates;
                                }
                                else
                                {
                                    var assign_targets = has_gate.GetPinAssigns().ToArray();

                                    foreach (var target_pin in assign_targets)
                                    {
                                        foreach (var item in target_pin.Type2.GetGateNumberAndPinNumbers())
                                        {
                                            if (item.Type1 == has_gate.GateNumber)
                                            {
                                                target_pin.Type2.RemoveAssign(item.Type1, item.Type2);
                                            }
                                        }
                                    }

                                    has_gate.SymbolBody = sym;
                                    has_gate.SymbolPath = new_gate.SymbolPath;
                                    has_gate.SymbolName = new_gate.SymbolName;
                                    has_gate.SymbolNameView = new_gate.SymbolNameView;
                                    has_gate.BackgroundColor = null;
                                    has_gate.ForegroundColor = null;

                                    has_gate.Alternates = new_gate.Alternates;

                                    //bundleじゃない時の自動割り当て
                                    AutoAssign(has_gate);
                                }
                                // Attribute extraction runs for a gate in both branches, and after
                                // AutoAssign in the mismatch case.
                                _extraction_symbol_attributes(has_gate);
                            }
                        }
                    }

                    var target_has_footPrint = target as LibraryHasFootPrint;
                    if (target_has_footPrint != null)
                    {
                        // A normal footprint target accepts only a Web.FootPrint. Any other
                        // replace object leaves it unchanged.
                        var footPrint = replace as Renrano.Data.Web.FootPrint;
                        if (footPrint != null)
                        {
                            var new_footPrint = Header.Create(footPrint);
                            // As with symbols, the old footprint's attributes are cleaned up only
                            // when the QID changes. This happens before the duplicate check below,
                            // which may still return.
                            if ((ValueObject<string>)target_has_footPrint.FootPrintPath.PathToQID() != (ValueObject<string>)new_footPrint.Path.PathToQID())
                            {
                                _remove_unneed_footprint_attributes(target_has_footPrint, (string)(ValueObject<string>)target_has_footPrint.FootPrintPath.PathToQID());
                            }

                            new_footPrint.TouchSpatialUnknown();

                            // Rejects a path that equals the path of any normal footprint in the
                            // same group, including the target itself. Replacing a footprint with
                            // its own path therefore also shows the warning. The early return
                            // skips the Pins notification.
                            var sameTarget = target_has_footPrint.GetParent<LibraryHasFootprintGroup>().Items.OfType<LibraryHasFootPrint>();
                            foreach (var Target in sameTarget)
                            {
                                if (Target.FootPrintPath == new_footPrint.Path)
                                {
                                    MessageDialog.Show(Renrano_.Message(LM.Message.EditLibrary_SameFootPrintExists), MessageDialog_CaptionType.Warning);
                                    return;
                                }
                            }

                            // Path, names and the loaded IOFootPrint are all switched to the new
                            // footprint before attributes are extracted from it.
                            target_has_footPrint.FootPrintPath = new_footPrint.Path;
                            target_has_footPrint.FootPrintNameView = new_footPrint.Name;
                            target_has_footPrint.FootprintName = new_footPrint.Name;
                            target_has_footPrint.BackgroundColor = null;
                            target_has_footPrint.ForegroundColor = null;

                            target_has_footPrint.IOFootPrint = Parts.LoadObjectIncludingForce<IOFootPrint>(new_footPrint.Path);

                            _extraction_footprint_attributes(target_has_footPrint);
                            // An active footprint stays active, and the group's active path is
                            // moved to the new path.
                            if(target_has_footPrint.ActiveFootPrint)
                            {
                                Tree.SetActiveFootprintPath(target_has_footPrint.GetParent<LibraryHasFootprintGroup>(), new_footPrint.Path);
                            }
                        }
                    }

                    var target_has_ipc_footPrint = target as LibraryHasIPCFootPrint;
                    if (target_has_ipc_footPrint != null)
                    {
                        // The IPC branch has no duplicate check and no attribute extraction. It
                        // stores the Web.IPCFootPrint object itself instead of loading a footprint
                        // body.
                        var ipcFootPrint = replace as Renrano.Data.Web.IPCFootPrint;
                        if (ipcFootPrint != null)
                        {
                            var new_ipcFootPrint = Header.Create(ipcFootPrint);
                            if ((ValueObject<string>)target_has_ipc_footPrint.FootPrintPath.PathToQID() != (ValueObject<string>)new_ipcFootPrint.Path.PathToQID())
                            {
                                _remove_unneed_footprint_attributes(target_has_ipc_footPrint, (string)(ValueObject<string>)target_has_ipc_footPrint.FootPrintPath.PathToQID());
                            }

                            new_ipcFootPrint.TouchSpatialUnknown();

                            target_has_ipc_footPrint.FootPrintPath = new_ipcFootPrint.Path;
                            target_has_ipc_footPrint.FootPrintNameView = new_ipcFootPrint.Name;
                            target_has_ipc_footPrint.FootprintName = new_ipcFootPrint.Name;
                            target_has_ipc_footPrint.BackgroundColor = null;
                            target_has_ipc_footPrint.ForegroundColor = null;
                            target_has_ipc_footPrint.IPCFootPrint = ipcFootPrint;
                            if (target_has_ipc_footPrint.ActiveFootPrint)
                            {
                                Tree.SetActiveFootprintPath(target_has_ipc_footPrint.GetParent<LibraryHasFootprintGroup>(), new_ipcFootPrint.Path);
                            }
                        }
                    }

                    // Raised on every path that reaches this point, including when nothing
                    // matched.
                    OnPropertyChanged("Pins");
                    return;
                }
            }
        }

        /// <summary>
        /// Adds what the selection dialog chose, with the kind picked by comparing SelectedSubject2
        /// to localized captions. A null view model, a missing search implementation or no selected
        /// search object ends the method with no change and no notification.
        /// </summary>
        public void AddObject(EditLibrarySelectEntityViewModel vm)
        {
            if (vm == null)
            {
                return;
            }

            var replaceItem = vm.SelectedSearchImpl;
            if (replaceItem == null || replaceItem.SelectedSearchObject == null)
            {
                return;
            }

            using (CreateSection_Breathes())
            {
                // New normal symbol: a fresh LibraryHasSymbolGroup with one gate, numbered by
                // ToGateFooterWithOutDiagonal(0), is added. With UseCount, Count minus one more
                // gates follow. For example, Count 3 gives the first gate plus two more, three in
                // all. The extra gates get no GateNumber set here.
                if (vm.SelectedSubject2 == Renrano_.Message(LM.String.EditLibrary_NormalSymbol))
                {
                    var sym = replaceItem.SelectedSearchObject.Path.At() as Renrano.Data.Web.Symbol;
                    if (sym != null)
                    {
                        var group = new LibraryHasSymbolGroup();
                        // The limit check runs before anything is added. When it reports over the
                        // limit, nothing is added and the Pins notification is skipped.
                        if (_is_over_limit(vm, sym, group))
                        {
                            return;
                        }
                        var gate = new LibraryHasGate(sym) { GateNumber = GateFooterConverter.ToGateFooterWithOutDiagonal(0) };
                        group.Items.Add(gate);

                        AddObject(group);
                        if (vm.UseCount)
                        {
                            // Starts at 1 because the first gate is already in the group.
                            for (int i = 1; i < vm.Count; i++)
                            {
                                AddObject(new LibraryHasGate(sym));
                            }
                        }
                    }
                }
                else if (vm.SelectedSubject2 == Renrano_.Message(LM.String.EditLibrary_GateBundle))
                {
                    var sym = replaceItem.SelectedSearchObject.Path.At() as Renrano.Data.Web.Symbol;
                    if (sym != null)
                    {
                        var group = new LibraryHasGateBundleSymbolGroup();
                        if (_is_over_limit(vm, sym, group))
                        {
                            return;
                        }
                        // The new bundle group holds one bundle built with vm.Count and 0 as the
                        // last argument. vm.Count is passed here whether or not UseCount is set.
                        var hold = new LibraryHasGateBundle(sym, vm.Count, 0);
                        group.Items.Add(hold);
                        AddObject(group);
                    }
                }
                else if (vm.SelectedSubject2 == Renrano_.Message(LM.String.LibraryHasSymbolGroup))
                {
                    // Adding to the selected group: a bundle group gets one new bundle, with the
                    // group's current GateCount() as its last argument, and a plain group gets
                    // separate gates. Without a selected group, this falls back to a new plain
                    // symbol group, as in the normal-symbol case.
                    if (SelectedSymbolGroup != null)
                    {
                        var sym = replaceItem.SelectedSearchObject.Path.At() as Renrano.Data.Web.Symbol;
                        if (sym != null)
                        {
                            if (_is_over_limit(vm, sym, SelectedSymbolGroup))
                            {
                                return;
                            }
                            if (vm.UseCount)
                            {
                                var bundle = SelectedSymbolGroup as LibraryHasGateBundleSymbolGroup;
                                if (bundle != null)
                                {
                                    AddObject(new LibraryHasGateBundle(sym, vm.Count, bundle.GateCount()));
                                }
                                else
                                {
                                    // Starts at 0 because no gate was created beforehand, so Count
                                    // 3 adds three gates.
                                    for (int i = 0; i < vm.Count; i++)
                                    {
                                        AddObject(new LibraryHasGate(sym));
                                    }
                                }
                            }
                            else
                            {
                                var bundle = SelectedSymbolGroup as LibraryHasGateBundleSymbolGroup;
                                if (bundle != null)
                                {
                                    // Without UseCount, a bundle of one gate or a single gate is
                                    // added.
                                    AddObject(new LibraryHasGateBundle(sym, 1, bundle.GateCount()));
                                }
                                else
                                {
                                    AddObject(new LibraryHasGate(sym));
                                }
                            }
                        }
                    }
                    else
                    {
                        var sym = replaceItem.SelectedSearchObject.Path.At() as Renrano.Data.Web.Symbol;
                        if (sym != null)
                        {
                            var newSg = new LibraryHasSymbolGroup();
                            if (_is_over_limit(vm, sym, newSg))
                            {
                                return;
                            }
                            var gate = new LibraryHasGate(sym) { GateNumber = GateFooterConverter.ToGateFooterWithOutDiagonal(0) };
                            newSg.Items.Add(gate);

                            AddObject(newSg);
                            if (vm.UseCount)
                            {
                                for (int i = 1; i < vm.Count; i++)
                                {
                                    AddObject(new LibraryHasGate(sym));
                                }
                            }
                        }
                    }
                }
                else if (vm.SelectedSubject2 == Renrano_.Message(LM.String.EditLibrary_NormalFootPrint))
                {
                    // The footprint is built only from the selected object's path and name. The
                    // same name fills both name properties, and the footprint body is not loaded
                    // here.
                    var normal_footprint_head = Header.Create(replaceItem.SelectedSearchObject.Path, replaceItem.SelectedSearchObject.Name);
                    normal_footprint_head.TouchSpatialUnknown();
                    var normalFootPrint = new LibraryHasFootPrint()
                    {
                        FootPrintPath = normal_footprint_head.Path,
                        FootprintName = normal_footprint_head.Name,
                        FootPrintNameView = normal_footprint_head.Name,
                    };
                    AddObject(normalFootPrint);
                }
                else if (vm.SelectedSubject2 == Renrano_.Message(LM.String.EditLibrary_IPCFootPrint))
                {
                    // Same construction as the normal footprint, producing a
                    // LibraryHasIPCFootPrint.
                    var ipc_footprint_head = Header.Create(replaceItem.SelectedSearchObject.Path, replaceItem.SelectedSearchObject.Name);
                    ipc_footprint_head.TouchSpatialUnknown();
                    var ipcFootPrint = new LibraryHasIPCFootPrint()
                    {
                        FootPrintPath = ipc_footprint_head.Path,
                        FootPrintNameView = ipc_footprint_head.Name,
                        FootprintName = ipc_footprint_head.Name,
                    };
                    AddObject(ipcFootPrint);
                }

                // Raised only when no earlier return was taken.
                OnPropertyChanged("Pins");
            }
        } 
        #endregion  
    }
}
