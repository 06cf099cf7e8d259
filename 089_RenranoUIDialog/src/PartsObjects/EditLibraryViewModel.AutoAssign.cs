/*
 * Adds copies of library tree items (symbol groups, gates, gate bundles, footprints and IPC
 * footprints) to the edited library and then derives pin rows, pin assignments and attributes from
 * the loaded symbol or footprint data. AddObject clones the item, gives it fresh instance IDs and
 * loaded bodies, and inserts it into the tree first, because AutoAssign finds the view model and
 * group through the item's parents. The AutoAssign overloads append to the shared Pins list and
 * the group's PinAssigns and switch the selected tab, while the attribute helpers merge
 * AttributeInfo lists into Attributes keyed by name and QID. The partial class also reports save
 * conflicts by comparing its stored updatedAt with the latest cloud timestamp.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Data;
using Renrano.Data.DataSymbol;
using Renrano.Data.Interface;
using Renrano.Data.QID;
using Renrano.Soap.CCM;
using Renrano.Type;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using AbstractHeader = Renrano.Data.Web.AbstractHeader;
using Environment = Renrano.Data.Web.Environment;
using IOFootPrint = Renrano.Data.PCB.IOFootPrint;
using IPCFootPrint = Renrano.Data.Web.IPCFootPrint;
using PadStack = Renrano.Data.PCB.PadStack;
using Parts = Renrano.Data.IO.Parts;
using WebSymbol = Renrano.Data.Web.Symbol;

namespace Renrano.UI.Dialog.PartsObjects
{
    #region 部品
    #region 基底クラス

    #region [Memento] EditLibraryViewModel
    public partial class EditLibraryViewModel : MementoBase, ICcm2UpdatedAt
    {
        /// <summary>
        /// Adds a copy of the given tree item next to its source and selects the copy; if the item
        /// matches none of the cases, nothing happens.
        /// </summary>
        public void AddObject(TreeViewItemModel item)
        {
            // Every load and clone below runs inside the section returned by
            // Parts.CreateSection_CacheAndShared, which is disposed both when the switch ends and
            // on the early returns.
            using (Parts.CreateSection_CacheAndShared())
            {
                switch (item)
                {
                    // A gate-bundle symbol group is matched before the plain symbol-group case, so
                    // it takes the bundle-specific path.
                    case LibraryHasGateBundleSymbolGroup gateBundleSymbolGroup:
                        {
                            var clone = gateBundleSymbolGroup.Clone<LibraryHasGateBundleSymbolGroup>();
                            if (clone is null) return;
                            clone.InstanceID = AbstractHeader.GenerateNewId();
                            Tree.Items.Add(clone);

                            // The symbol is loaded once per bundle, and each gate gets its own
                            // Clone(false) of it so that gates do not hold the same instance; the
                            // clone group is already in the tree, so AutoAssign can resolve its
                            // parents.
                            foreach (var bundle in clone.Items.OfType<LibraryHasGateBundle>())
                            {
                                var symbol = Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(bundle.SymbolPath);
                                foreach (var gate in bundle.Gates)
                                {
                                    gate.InstanceID = AbstractHeader.GenerateNewId();
                                    gate.SymbolBody = symbol.Clone(false) as Renrano.Data.Symbol;
                                    AutoAssign(bundle, gate);
                                    _extraction_symbol_attributes(gate);
                                }
                            }
                            // Selection prefers the first bundle and falls back to the group
                            // itself when the group has no bundles.
                            Tree.ItemsView.Refresh();
                            var gateBundle = clone.Items.OfType<LibraryHasGateBundle>().FirstOrDefault();
                            if (gateBundle is not null) gateBundle.IsSelected = true;
                            else clone.IsSelected = true;
                            SelectedSymbolGroup = clone;
                            break;
                        }
                    case LibraryHasSymbolGroup symbolGroup:
                        {
                            var clone = symbolGroup.Clone<LibraryHasSymbolGroup>();
                            if (clone is null) return;
                            clone.InstanceID = AbstractHeader.GenerateNewId();

                            // ToIndexPair pairs each gate with its position (Type1 index, Type2
                            // gate), so the copied gates are renumbered from their order in the
                            // group rather than keeping the source numbers.
                            foreach (var indexed_gate in clone.Items.OfType<LibraryHasGate>().ToIndexPair())
                            {
                                var gate = indexed_gate.Type2;
                                gate.InstanceID = AbstractHeader.GenerateNewId();
                                gate.SymbolBody = Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(gate.SymbolPath);
                                gate.GateNumber = GateFooterConverter.ToGateFooterWithOutDiagonal(indexed_gate.Type1);
                            }
                            // The group is added to the tree only after renumbering, but before
                            // AutoAssign, which returns early unless the gate has an
                            // EditLibraryViewModel and a LibraryHasSymbolGroup parent.
                            Tree.Items.Add(clone);
                            foreach (var gate in clone.Items.OfType<LibraryHasGate>())
                            {
                                AutoAssign(gate);
                                _extraction_symbol_attributes(gate);
                            }
                            Tree.ItemsView.Refresh();
                            var first_gate = clone.Items.OfType<LibraryHasGate>().FirstOrDefault();
                            if (first_gate is not null) first_gate.IsSelected = true;
                            else clone.IsSelected = true;
                            SelectedSymbolGroup = clone;
                            break;
                        }
                    case LibraryHasGate gate:
                        {
                            // The target group is the source gate's own group, or else the current
                            // selection; without either, nothing is added.
                            var group = gate.GetParent<LibraryHasSymbolGroup>() ?? SelectedSymbolGroup;
                            if (group is null) return;
                            var clone = gate.Clone<LibraryHasGate>();
                            if (clone is null) return;
                            clone.InstanceID = AbstractHeader.GenerateNewId();
                            clone.SymbolBody = Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(gate.SymbolPath);
                            // The gate number is taken from the item count of 'group', the group
                            // the clone is added to.
                            clone.GateNumber = GateFooterConverter.ToGateFooterWithOutDiagonal(group.Items.Count());
                            group.Items.Add(clone);
                            AutoAssign(clone);
                            _extraction_symbol_attributes(clone);
                            group.ItemsView.Refresh();
                            clone.IsSelected = true;
                            Tree.ItemsView.Refresh();
                            clone.IsSelected = true;
                            SelectedSymbolGroup = group;
                            break;
                        }
                    case LibraryHasGateBundle gateBundle:
                        {
                            // Unlike the plain gate case, no gate number is reassigned here; the
                            // bundle's gates keep their cloned numbers but get new IDs and
                            // separate symbol copies.
                            var group = gateBundle.GetParent<LibraryHasGateBundleSymbolGroup>() ?? SelectedSymbolGroup as LibraryHasGateBundleSymbolGroup;
                            if (group is null) return;
                            var clone = gateBundle.Clone<LibraryHasGateBundle>();
                            if (clone is not null)
                            {
                                group.Items.Add(clone);
                                var symbol = Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(clone.SymbolPath);
                                foreach (var gate in clone.Gates)
                                {
                                    gate.InstanceID = AbstractHeader.GenerateNewId();
                                    gate.SymbolBody = symbol.Clone(false) as Renrano.Data.Symbol;
                                    AutoAssign(clone, gate);
                                    _extraction_symbol_attributes(gate);
                                }
                                group.ItemsView.Refresh();
                                clone.IsSelected = true;
                                Tree.ItemsView.Refresh();
                                clone.IsSelected = true;
                                SelectedSymbolGroup = group;
                            }
                            break;
                        }
                    case LibraryHasFootPrint footprint:
                        {
                            // The parent group is the footprint's own group, then the selected
                            // footprint group, then the first group in the tree that reports
                            // IsTopGrp; if none exists, the method returns.
                            var parent = footprint.GetParent<LibraryHasFootprintGroup>() ?? SelectedFootprintGroup;
                            if (parent is null)
                                if ((parent = (Tree.GetAllObjects().Where(a => (a as LibraryHasFootprintGroup)?.IsTopGrp() is true).FirstOrDefault() as LibraryHasFootprintGroup)) is null) return;
                            // A footprint whose path is already in the parent group is not added
                            // twice; the existing entry is selected instead.
                            foreach (var exsitItem in parent.Items.OfType<LibraryHasFootPrint>())
                            {
                                if (exsitItem.FootPrintPath == footprint.FootPrintPath)
                                {
                                    exsitItem.IsSelected = true; return;
                                }
                            }
                            var clone = footprint.Clone<LibraryHasFootPrint>();
                            if (clone is not null)
                            {
                                // The clone is added only when the footprint data loads;
                                // AutoAssign and attribute extraction both read clone.IOFootPrint,
                                // so it is set first.
                                var footprintdata = Parts.LoadObjectIncludingForce<IOFootPrint>(footprint.FootPrintPath);

                                if (footprintdata is not null)
                                {
                                    clone.IOFootPrint = footprintdata;
                                    parent.Items.Add(clone);
                                    AutoAssign(clone);
                                    _extraction_footprint_attributes(clone);
                                    clone.IsSelected = true;
                                    parent.ItemsView.Refresh();
                                    clone.IsSelected = true;
                                    SelectedFootPrint = clone;
                                }
                            }
                            break;
                        }
                    case LibraryHasIPCFootPrint footprint:
                        {
                            var parent = footprint.GetParent<LibraryHasFootprintGroup>() ?? SelectedFootprintGroup;
                            if (parent is null)
                                if ((parent = (Tree.GetAllObjects().Where(a => (a as LibraryHasFootprintGroup)?.IsTopGrp() is true).FirstOrDefault() as LibraryHasFootprintGroup)) is null) return;
                            foreach (var exsitItem in parent.Items.OfType<LibraryHasIPCFootPrint>())
                            {
                                if (exsitItem.FootPrintPath == footprint.FootPrintPath)
                                {
                                    exsitItem.IsSelected = true; return;
                                }
                            }
                            var clone = footprint.Clone<LibraryHasIPCFootPrint>();
                            if (clone is not null)
                            {
                                // IPC footprints are read with Parts.At rather than loaded, and
                                // the clone is added only when the entry is an IPCFootPrint.
                                if (Parts.At(footprint.FootPrintPath) is IPCFootPrint footprintdata)
                                {
                                    // A new data manager is built from the footprint's symbol type
                                    // and elements and drawn, so that its objList holds the pad
                                    // stacks AutoAssign reads.
                                    DataSymbolHeader header = new DataSymbolHeader(footprintdata.DataSymbolType);
                                    DataSymbolDataManager clone_manager = new DataSymbolDataManager(null);
                                    clone_manager.CreateData(header);
                                    clone_manager.Data.ReadEnv(new Environment { Elements = footprintdata.Elements });
                                    (bool status, string errString) = clone_manager.Data.DrawAll();
                                    // A drawing failure only shows the error text; the clone is
                                    // still added with this manager.
                                    if (status is false)
                                        MessageDialog.Show(errString, MessageDialog_CaptionType.OK);

                                    clone.IPCFootPrint = footprintdata;
                                    clone.DataManager = clone_manager;

                                    parent.Items.Add(clone);
                                    AutoAssign(clone);
                                    clone.IsSelected = true;
                                    parent.ItemsView.Refresh();
                                    clone.IsSelected = true;
                                    SelectedIPCFootPrint = clone;
                                }
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Reads the attribute texts inside the gate's symbol body and the QID of its symbol path,
        /// and adds attributes only for name/QID pairs not present yet; gate.SymbolBody is
        /// dereferenced directly, so it must already be loaded.
        /// </summary>
        private void _extraction_symbol_attributes(LibraryHasGate gate)
        {
            var attribute_texts = gate.SymbolBody.GetInnerAttributeTexts();
            var qid = gate.SymbolPath.PathToQID();
            IEnumerable<AttributeInfo> attribute_info_list = new AttributeInfoFunctions().CreateAttributeInfoList(attribute_texts, qid);

            _add_missing_attributes_from_attribute_texts(attribute_info_list);
        }

        /// <summary>
        /// Same as the symbol version, but takes the attribute texts from the footprint's shared
        /// inner objects, so IOFootPrint and its FootPrint must be set.
        /// </summary>
        private void _extraction_footprint_attributes(LibraryHasFootPrint footprint)
        {
            var attribute_texts = footprint.IOFootPrint.FootPrint.SharedInnerObjects.AttributeTexts;
            var qid = footprint.FootPrintPath.PathToQID();
            IEnumerable<AttributeInfo> attribute_info_list = new AttributeInfoFunctions().CreateAttributeInfoList(attribute_texts, qid);

            _add_missing_attributes_from_attribute_texts(attribute_info_list);
        }

        /// <summary>
        /// Does nothing unless IsZeus is true and the gate sits under both an EditLibraryViewModel
        /// and a LibraryHasSymbolGroup with a loaded symbol body.
        /// </summary>
        public void AutoAssign(LibraryHasGate gate)
        {
            if (gate is null) return;
            if (!IsZeus) return;

            if (gate.GetParent<EditLibraryViewModel>() is not { } vm)
                return;
            if (gate.GetParent<LibraryHasSymbolGroup>() is not { } group)
                return;
            if (gate.SymbolBody is not { } sym)
                return;

            _auto_assign(gate, vm, group, sym);
        }

        /// <summary>
        /// Parent lookups go through the bundle rather than the gate, while the symbol body still
        /// comes from the gate.
        /// </summary>
        public void AutoAssign(LibraryHasGateBundle bundle, LibraryHasGate gate)
        {
            if (bundle is null) return;
            if (!IsZeus) return;

            if (bundle.GetParent<EditLibraryViewModel>() is not { } vm)
                return;
            if (bundle.GetParent<LibraryHasSymbolGroup>() is not { } group)
                return;
            if (gate.SymbolBody is not { } sym)
                return;

            _auto_assign(gate, vm, group, sym);
        }

        /// <summary>
        /// Adds one pin for each pad number of the footprint that no existing pin lists in
        /// MultiPinNos.
        /// </summary>
        public void AutoAssign(LibraryHasFootPrint footprint)
        {
            if (footprint is null) return;
            if (!IsZeus) return;
            if (footprint.IOFootPrint is { } iofootprint)
            {
                if (footprint.IOFootPrint.FootPrint is { } fp)
                {
                    var pad_stacks = footprint.IOFootPrint.FootPrint.SharedInnerObjects.PadStacks;
                    if (pad_stacks.Any())
                    {
                        // The used numbers gather every MultiPinNos entry, and each new number is
                        // added to them, so pads sharing a number yield a single pin; for example,
                        // pads 1, 2, 2 with pin 1 already present add only pin 2.
                        var used_pin_nos = Pins.SelectMany(pin => pin.MultiPinNos).ToList();
                        foreach (var pad_stack in pad_stacks)
                        {
                            if (pad_stack is PadStack pin && !used_pin_nos.Contains(pin.PadNumber))
                            {
                                var add_pin = new LibraryHasPin { PinNumber = pin.PadNumber };
                                Pins.Add(add_pin);
                                used_pin_nos.Add(add_pin.PinNumber);
                                TabPin.IsSelected = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pad stacks come from the drawn data manager's objList, so this depends on AddObject
        /// having built and drawn that manager.
        /// </summary>
        public void AutoAssign(LibraryHasIPCFootPrint footprint)
        {
            if (footprint is null) return;
            if (!IsZeus) return;
            if (footprint.DataManager is not null)
            {
                var pad_stacks = new List<PadStack>();
                foreach (var obj in footprint.DataManager.Data.objList.OfType<PadStack>())
                {
                    if (obj is not PadStack pin_as) continue;
                    pad_stacks.Add(pin_as);
                }
                if (pad_stacks.Any())
                {
                    var used_pin_nos = Pins.SelectMany(pin => pin.MultiPinNos).ToList();
                    foreach (var pad_stack in pad_stacks)
                    {
                        // Here pads with an empty pad number are skipped as well as numbers
                        // already in use.
                        if (!used_pin_nos.Contains(pad_stack.PadNumber) && !pad_stack.PadNumber.IsEmpty())
                        {
                            var add_pin = new LibraryHasPin { PinNumber = pad_stack.PadNumber };
                            Pins.Add(add_pin);
                            used_pin_nos.Add(add_pin.PinNumber);
                            TabPin.IsSelected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each pin of the symbol, either adds an assignment for this gate to an existing pin
        /// row or creates a new LibraryHasPin in vm.Pins and fills the PinAssigns entry at the same
        /// index.
        /// </summary>
        private void _auto_assign(LibraryHasGate gate, EditLibraryViewModel vm, LibraryHasSymbolGroup group, IUnLinkedSymbol sym)
        {
            var is_neo_pin = false;
            var has_extra_assign = false;
            var sort_pins = new List<string>();
            foreach (var pin in sym.GetPins().OfType<IUnLinkedPin>())
            {
                var is_hidden = pin.PinVisibleType == PinVisibleType.Hidden;
                // Each key starts with the compare string of the pin number, so the string sort
                // orders pins by it; the raw number, name and hidden flag follow and are split
                // back out below.
                sort_pins.Add(String_.F("{0}|{1}|{2}|{3}", pin.PinNo.ToCompareString(), pin.PinNo, pin.PinName, is_hidden));
            }
            sort_pins.Sort();
            foreach (var sort_info_str in sort_pins)
            {
                var sort_info = sort_info_str.Split('|');
                var pin_no = sort_info[1];
                var pin_name = sort_info[2];
                // is_hidden was formatted from a bool, so the text is "True" or "False" and
                // Boolean.Parse reads it back.
                var pin_hidden = Boolean.Parse(sort_info[3]);
                // Pin/assign pairs are re-read on every pass because earlier passes may have added
                // pins or assignments.
                var used_pins = group.GetLibraryHasPinAndLibraryHasPinAssigns().ToList();
                var multi_pin = used_pins.Where(pair => pair.Type1.MultiPinNos.Contains(pin_no)).FirstOrDefault();
                var multi_no = pin_no;
                if (multi_pin is not null)
                {
                    // An existing pin with no primary assignment records this gate and pin as an
                    // extra assignment, once only; no new pin row is created.
                    if (multi_pin.Type2.AssignPinNumber.IsEmpty())
                    {
                        if (multi_pin.Type2.ContainsAssign(gate.GateNumber, pin_no)) continue;
                        multi_pin.Type2.AddAssign(gate.GateNumber, pin_no);
                        has_extra_assign = true;
                        continue;
                    }
                    // A hidden pin whose number already has an assigned pin row is attached to
                    // that row as well, and the row's PinSwap is cleared.
                    if (pin_hidden)
                    {
                        multi_pin.Type2.AddAssign(gate.GateNumber, pin_no);
                        multi_pin.Type1.PinSwap = null;
                        continue;
                    }
                    else
                    {
                        var assigned = false;
                        // A visible pin first reuses the first pin row whose assignment is empty,
                        // recording the gate and pin there unless it is already recorded.
                        foreach (var pair in used_pins)
                        {
                            if (pair.Type2.AssignPinNumber.IsEmpty())
                            {
                                if (!pair.Type2.ContainsAssign(gate.GateNumber, pin_no))
                                {
                                    pair.Type2.AddAssign(gate.GateNumber, pin_no);
                                    has_extra_assign = true;
                                }
                                assigned = true;
                                break;
                            }
                        }
                        if (assigned) continue;

                        var used_pin_nos = vm.Pins.SelectMany(pin => pin.MultiPinNos).ToList();
                        // Picks the smallest positive number not in use; checking 1 to Count+1
                        // always finds one, e.g. used {1,2,4} tests 1 to 4 and picks 3.
                        for (var index = 1; index < used_pin_nos.Count + 2; index++)
                        {
                            if (!used_pin_nos.Contains(index.ToString()))
                            {
                                multi_no = index.ToString();
                                break;
                            }
                        }
                    }
                }
                var pin = sym.GetPinFromPinNo(pin_no) as IUnLinkedPin;
                var symbol_pin = pin as AbstractPin;
                // The new pin's name follows the chosen number when the symbol pin's name equals
                // its number; otherwise the symbol pin's name is kept.
                var new_pin = new LibraryHasPin
                {
                    PinNumber = multi_no,
                    PinName = pin_no == pin_name ? multi_no : pin_name,
                    PinElec = symbol_pin!.SharedPinElectricType.ToStringOrEmpty(),
                    PinVisibleType = pin.PinVisibleType,
                    PinConnect = symbol_pin.SharedIsNoneCheckConnection,
                    PinSwap = String_.F("{0}{1}{2}", PinSwapType.Gate, gate.GateNumber, pin_no)
                };
                vm.Pins.Add(new_pin);
                is_neo_pin = true;
                // The new pin's index in vm.Pins is used to find its assignment entry in
                // group.PinAssigns; when an entry exists there, it is bound to this gate and
                // symbol pin number.
                var pin_assign = group.PinAssigns.At(vm.Pins.IndexOf(new_pin));
                if (pin_assign is not null)
                {
                    pin_assign.AssignGate = gate.GateNumber;
                    pin_assign.AssignPinNumber = pin_no;
                }
            }

            // A new pin row brings the pin tab to the front; extra assignments alone select the
            // pin-assign tab.
            if (is_neo_pin) TabPin.IsSelected = true;
            else if (has_extra_assign) TabPinAssign.IsSelected = true;
        }

        /// <summary>
        /// Merges freshly read attribute infos with the current ones for one QID: either rebuilds
        /// them or only updates values, depending on AttributeInfoFunctions.
        /// </summary>
        public void AddMissingAttributesFromAttributeInfos(QID qid, IEnumerable<AttributeInfo> attribute_info_list, IEnumerable<AttributeInfo> current_attibute_info_list)
        {
            if (new AttributeInfoFunctions().IsNeedResetAttributes(current_attibute_info_list, attribute_info_list))
            {
                // On a reset, every attribute of this QID is removed and re-added from the new
                // list, and then the visible flags of the current list are reapplied by name, so
                // visibility survives the rebuild.
                string qid_str = (string)qid;
                RemoveAttributeToQID(qid_str);
                _add_missing_attributes_from_attribute_texts(attribute_info_list);
                _restore_attribute_visible(qid, current_attibute_info_list);
                return;
            }

            // The edit path changes only Value on attributes that already exist; missing
            // attributes are not added and Visible is left as is.
            if (new AttributeInfoFunctions().IsNeedEditAttributes(current_attibute_info_list, attribute_info_list))
            {
                _edit_attributes_from_attribute_texts(attribute_info_list);
            }
        }

        /// <summary>
        /// 可視不可視情報のリストアを行う。
        /// </summary>
        private void _restore_attribute_visible(QID qid, IEnumerable<AttributeInfo> store_attibutes)
        {
            // Entries whose name no longer has an attribute under this QID are skipped.
            foreach (var store_info in store_attibutes)
            {
                var name = store_info.Name;
                var visivle = store_info.Visible;

                var attribute = GetAttribute(name, (string)qid);

                if (attribute is null) continue;

                attribute.Visible = visivle;
            }
        }

        private void _add_missing_attributes_from_attribute_texts(IEnumerable<AttributeInfo> attribute_info_list)
        {
            foreach (var attribute_info in attribute_info_list)
            {
                var name = attribute_info.Name;
                var value = attribute_info.Value;
                var visivle = attribute_info.Visible;
                var qid = attribute_info.QID;

                // Attributes are keyed by name and QID, so a pair that already exists keeps its
                // current value and visibility.
                if (GetAttribute(name, qid) is not null) continue;

                Attributes.Add(new LibraryHasAttribute(name) { Value = value, Visible = visivle, QID = qid, });
            }
        }

        private void _edit_attributes_from_attribute_texts(IEnumerable<AttributeInfo> attribute_info_list)
        {
            foreach (var attribute_info in attribute_info_list)
            {
                var name = attribute_info.Name;
                var value = attribute_info.Value;
                var qid = attribute_info.QID;

                if (GetAttribute(name, qid) is { } attribute_info2)
                    attribute_info2.Value = value;
            }
        }

        /// <summary>
        /// Converts a view attribute back to an AttributeInfo: the name goes through FromViewName,
        /// a null Visible becomes false and a null QID becomes an empty string.
        /// </summary>
        public AttributeInfo CreateAttributeInfo(LibraryHasAttribute attribute)
        {
            var name = DefinitionedAttribute.FromViewName(attribute.Name);
            var value = attribute.Value;
            var visible = attribute.Visible ?? default;
            var qid = attribute.QID;

            return new AttributeInfo(name, value, visible, qid ?? string.Empty);
        }

        /// <summary>
        /// Returns true and shows a message when adding the selected symbol would exceed the pin or
        /// gate limit; with UseCount, both counts scale by vm.Count.
        /// </summary>
        private bool _is_over_limit(EditLibrarySelectEntityViewModel vm, WebSymbol symbol_header, LibraryHasSymbolGroup symbol_group)
        {
            int need_pin_count;
            var gate_count = symbol_group.GetAllGates().Count();
            var pin_count = Parts.LoadObjectIncludingForce<Renrano.Data.Symbol>(symbol_header.Path).GetPinCount();

            if (vm.UseCount)
            {
                // For example, a 30-pin symbol added 40 times needs 1200 pins, which is over 1000
                // and is rejected.
                need_pin_count = pin_count * vm.Count;
                gate_count += vm.Count;
            }
            else
            {
                need_pin_count = pin_count;
                gate_count++;
            }

            if (need_pin_count > 1000)
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.IncludeSymbolOverOccipationPin, 1000), MessageDialog_CaptionType.OK);
                return true;
            }

            // The gate check includes the equal case: 990 existing gates plus 10 copies gives 1000
            // and is rejected, while the pin check allows exactly 1000.
            if (gate_count >= 1000)
            {
                MessageDialog.Show(Renrano_.Message(LM.Message.IncludeSymbolOverOccipationGate, 1000), MessageDialog_CaptionType.OK);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports a conflict only when the latest cloud entry is a Ccm2PartLatest whose UpdatedAt
        /// is later than the locally stored updatedAt.
        /// </summary>
        bool ICcm2UpdatedAt.IsCcm2SaveConflict(string qid) => API.AtLatestObject(qid) is Ccm2PartLatest cloud && DateTime_.CompareTo(updatedAt, cloud.UpdatedAt) < 0;
        void ICcm2UpdatedAt.UpdateCcm2UpdatedAt(string qid)
        {
            // Copies the cloud timestamp into updatedAt, so a later conflict check against the
            // same cloud entry returns false.
            if (API.AtLatestObject(qid) is Ccm2PartLatest cloud) updatedAt = cloud.UpdatedAt;
        }
    }
    #endregion
    #endregion
    #endregion
}
