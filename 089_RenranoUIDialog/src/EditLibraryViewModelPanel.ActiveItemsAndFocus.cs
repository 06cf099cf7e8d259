/*
 * Works out which symbol group, gate, pin, pin assignment, footprint or IPC footprint the library
 * editor is acting on, from the selections held by the EditLibraryViewModel in DataContext and by
 * the ctlTree tree. Each resolver returns an all-null tuple when DataContext is not that view
 * model or no usable selection exists, so callers must check every element for null. The remaining
 * helpers focus the tree or attribute-list item bound to a model, fetch the editable gate's
 * symbol, bring the first validation error into view in the preview, and toggle the preview
 * between 2D and 3D.
 */
using Microsoft.Win32;
using Prism.Ioc;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Soap;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using LibraryHasAttribute = Renrano.UI.Dialog.PartsObjects.LibraryHasAttribute;
using LibraryHasFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasFootPrint;
using LibraryHasIPCFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasIPCFootPrint;
using LibraryHasGate = Renrano.UI.Dialog.PartsObjects.LibraryHasGate;
using LibraryHasGateBundle = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundle;
using LibraryHasGateBundleSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundleSymbolGroup;
using LibraryHasPin = Renrano.UI.Dialog.PartsObjects.LibraryHasPin;
using LibraryHasPinAssign = Renrano.UI.Dialog.PartsObjects.LibraryHasPinAssign;
using LibraryHasSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasSymbolGroup;
using Symbol = Renrano.Data.Symbol;
using EntityBase = Renrano.UI.Dialog.PartsObjects.EntityBase;

namespace Renrano.UI.Dialog
{
    public partial class EditLibraryViewModelPanel
    {
        //----------------------------------------------------------
        // 省略コントロール取得メソッド
        //----------------------------------------------------------
        private (LibraryHasSymbolGroup item_group, LibraryHasGate item_gate, LibraryHasPin item_pin, LibraryHasPinAssign item_assign) _active_group_and_gate_and_pin_and_assign()
        {
            if (this.DataContext is EditLibraryViewModel vm == false)
            {
                return (null, null, null, null);
            }

            LibraryHasSymbolGroup item_group = vm.SelectedSymbolGroup;

            // A gate or gate bundle selected in the tree takes priority: the group comes from its
            // parent, but the assignment is still read from vm.SelectedSymbolGroup's PinAssigns at
            // the position of SelectedPin within vm.Pins.
            var model = ctlTree.SelectedItem;
            if (model is LibraryHasGate gate)
            {
                return (
                    gate.GetParent<LibraryHasSymbolGroup>(),
                    gate,
                    vm.SelectedPin,
                    vm.SelectedSymbolGroup.PinAssigns.At(vm.Pins.IndexOf(vm.SelectedPin)));
            }
            else if (model is LibraryHasGateBundle gate_bundle)
            {
                var pin_assign = vm.SelectedSymbolGroup.PinAssigns.At(vm.Pins.IndexOf(vm.SelectedPin));
                if (pin_assign != null)
                {
                    // Uses the bundle gate whose GateNumber equals the assignment's AssignGate,
                    // else the bundle's first gate; e.g. AssignGate 2 with gates numbered 1 and 2
                    // yields gate 2.
                    var header_gate = gate_bundle.Gates.FirstOrDefault(item_gate => item_gate.GateNumber == pin_assign.AssignGate) ?? gate_bundle.Gates.FirstOrDefault();
                    return (
                        gate_bundle.GetParent<LibraryHasSymbolGroup>(),
                        header_gate,
                        vm.SelectedPin,
                        pin_assign);
                }
                else
                {
                    return (
                        gate_bundle.GetParent<LibraryHasSymbolGroup>(),
                        gate_bundle.Gates.FirstOrDefault(),
                        vm.SelectedPin,
                        null);
                }
            }
            else if (model is PartsObjects.Library lib && item_group == null)
            {
                // Only used when no group is selected in the view model. An empty
                // ActiveSymbolGroupInstanceID picks the first group. A set ID with no matching
                // group leaves item_group null, and the method then returns all nulls.
                if (lib.ActiveSymbolGroupInstanceID.IsEmpty()) item_group = lib.Items.OfType<LibraryHasSymbolGroup>().FirstOrDefault();
                else item_group = lib.Items.OfType<LibraryHasSymbolGroup>().FirstOrDefault(item => item.InstanceID == lib.ActiveSymbolGroupInstanceID);
            }

            if (item_group == null)
            {
                return (null, null, null, null);
            }

            LibraryHasPinAssign item_assign;
            // With a pin selected, the gate is chosen by trying the gate numbers from the
            // assignment in order. The first number that matches a gate's GateNumber wins.
            if (vm.SelectedPin != null)
            {
                item_assign = item_group.PinAssigns.At(vm.Pins.IndexOf(vm.SelectedPin));
                // A group without an assignment at the pin's index yields all nulls, not a partial
                // result.
                if (item_assign == null) return (null, null, null, null);
                foreach (var gateNumber in item_assign.GetGateNumberAndPinNumbers().Type1s())
                {
                    // Bundle groups are searched through each bundle's Gates. Other groups cast
                    // their items straight to LibraryHasGate, so Cast throws if an item is of any
                    // other type.
                    if (item_group is LibraryHasGateBundleSymbolGroup gb)
                    {
                        foreach (var item_gate_bundle in gb.Items.Cast<LibraryHasGateBundle>())
                        {
                            foreach (var item_gate in item_gate_bundle.Gates)
                            {
                                if (item_gate.GateNumber == gateNumber)
                                {
                                    return (item_group, item_gate, vm.SelectedPin, item_assign);
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (var item_gate in item_group.Items.Cast<LibraryHasGate>())
                        {
                            if (item_gate.GateNumber == gateNumber)
                            {
                                return (item_group, item_gate, vm.SelectedPin, item_assign);
                            }
                        }
                    }
                }
            }
            else if (item_group is LibraryHasGateBundleSymbolGroup gb2)
            {
                // With no pin selected, the pin and assignment are null. Only the gate is picked:
                // a lone bundle supplies its first gate; otherwise the first editable bundle, or
                // failing that the first bundle, supplies it.
                var header_gate_bundles = gb2.Items.OfType<LibraryHasGateBundle>().ToArray();

                //先頭の1件がEditableGateしかもっていないならそれを常に採用する
                if (header_gate_bundles.Length == 1)
                {
                    return (item_group, header_gate_bundles[0].Gates.FirstOrDefault(), null, null);
                }
                else
                {
                    return (
                        item_group,
                        (header_gate_bundles.FirstOrDefault(item_gate => item_gate.IsEditable) ?? header_gate_bundles.FirstOrDefault())?.Gates.FirstOrDefault(),
                        null,
                        null);
                }
            }
            else
            {
                var header_gates = item_group.Items.OfType<LibraryHasGate>().ToArray();

                //先頭の1件がEditableGateしかもっていないならそれを常に採用する
                if (header_gates.Length == 1)
                {
                    return (item_group, header_gates[0], null, null);
                }

                // Several gates: prefer the first editable one, falling back to the first gate;
                // null only when the group has no gates.
                var header_gate = header_gates.FirstOrDefault(item_gate => item_gate.IsEditable) ?? header_gates.FirstOrDefault();

                return (
                    item_group,
                    header_gate,
                    null,
                    null);
            }

            // Reached only when a pin is selected but none of its assignment's gate numbers
            // matches a gate in the group.
            return (null, null, null, null);
        }

        /// <summary>
        /// An explicitly selected footprint wins. Otherwise a footprint is inferred only when the
        /// tree selection is the selected footprint group itself, or a library whose first
        /// footprint group is that same instance.
        /// </summary>
        private (LibraryHasFootPrint with_pin_footprint, LibraryHasPin pin) _active_foot_print_and_pin()
        {
            if (this.DataContext is EditLibraryViewModel vm == false)
            {
                return (null, null);
            }

            if (vm.SelectedFootPrint != null)
            {
                return (vm.SelectedFootPrint, vm.SelectedPin);
            }

            // The cast to TreeViewItemModel gives both branches one type so the reference
            // comparison below can be made.
            var target_footprint_group =
                vm.SelectedTreeItem as LibraryHasFootprintGroup ??
                (vm.SelectedTreeItem as PartsObjects.Library)?.Items.OfType<LibraryHasFootprintGroup>().FirstOrDefault() as TreeViewItemModel;

            if (vm.SelectedFootprintGroup != null && ReferenceEquals(target_footprint_group, vm.SelectedFootprintGroup))
            {
                var items = vm.SelectedFootprintGroup.Items.Select(item_fp => item_fp as LibraryHasFootPrint).Where(item_fp => item_fp != null);
                // Takes the item flagged ActiveFootPrint, else the first footprint in the group;
                // an empty group falls through to the null result.
                var item_with_pin_footprint = items?.FirstOrDefault(item_fp => item_fp.ActiveFootPrint) ?? items?.FirstOrDefault();
                if (item_with_pin_footprint != null)
                {
                    return (item_with_pin_footprint, vm.SelectedPin);
                }
            }

            return (null, null);
        }

        /// <summary>
        /// IPC footprints come only from the view model's selection; unlike the footprint resolver
        /// there is no tree-based fallback.
        /// </summary>
        private (LibraryHasIPCFootPrint foot_print, LibraryHasPin pin) ActiveIPCFootPrintAndPin
        {
            get
            {
                if (this.DataContext is EditLibraryViewModel vm == true &&
                    vm.SelectedIPCFootPrint != null)
                {
                    return (vm.SelectedIPCFootPrint, vm.SelectedPin);
                }

                return (null, null);
            }
        }

        /// <summary>
        /// Moves keyboard focus to the item container whose DataContext is this exact model
        /// instance, matched by reference, and returns true on success. Model types other than tree
        /// items and attributes, or a model with no matching container, return false.
        /// </summary>
        private bool _focus(EntityBase model)
        {
            switch (model)
            {
                case TreeViewItemModel _:
                    foreach (var item_tree in ctlTree.GetDescendantsByType<TreeViewItem>())
                    {
                        if (ReferenceEquals(item_tree.DataContext, model))
                        {
                            item_tree.Focus();
                            return true;
                        }
                    }
                    break;

                case LibraryHasAttribute _:
                    foreach (var item_lv_attribute in ctlTab.GetListView(EditLibraryTabPanel.TabType.Attribute).GetDescendantsByType<ListViewItem>())
                    {
                        if (ReferenceEquals(item_lv_attribute.DataContext, model))
                        {
                            item_lv_attribute.Focus();
                            if (this.DataContext is EditLibraryViewModel vm)
                            {
                                // Focusing an attribute row also makes it the view model's
                                // selected attribute, keeping the selection in step with focus.
                                vm.SelectedAttribute = model as LibraryHasAttribute;
                            }
                            return true;
                        }
                    }
                    break;
            }

            return false;
        }

        private Renrano.Data.Library _get_library()
        {
            return this._get_data_library(false);
        }

        private Symbol _get_symbol()
        {
            // Requires both the view model and an ArgSymbol. The result is the symbol of the first
            // editable gate in GetLibraryHasGates order.
            if (this.DataContext is EditLibraryViewModel vm == false || vm.ArgSymbol == null)
            {
                return null;
            }

            foreach (var item_gate in vm.GetLibraryHasGates())
            {
                if (item_gate.IsEditable)
                {
                    return item_gate.GetSymbol();
                }
            }

            // No editable gate found: Setting.Break is called before returning null.
            Setting.Break();

            return null;
        }

        /// <summary>
        /// Brings the first validation problem into view. It selects the symbol group of the first
        /// unset assignment only, clears every pin selection, and refreshes the error flags. It
        /// then handles the first unassigned pin belonging to that group.
        /// </summary>
        private void _show_error(ValidateError validate)
        {
            if (this.DataContext is EditLibraryViewModel vm == false)
            {
                return;
            }

            foreach (var model in validate.未設定のAssign)
            {
                // The loop body runs at most once; break keeps only the first entry.
                vm.SelectedSymbolGroup = model.CurrentSymbolGroup;
                vm.SelectedSymbolGroup.IsSelected = true;
                break;
            }

            vm.SelectedPin = null;
            foreach (var model in vm.Pins)
            {
                model.IsSelected = false;
            }

            vm.UpdateErrorFlags(validate);

            foreach (var model in validate.SymbolにAssignされてないPin)
            {
                if (ReferenceEquals(model.CurrentSymbolGroup, vm.SelectedSymbolGroup))
                {
                    model.CurrentGate.IsSelected = true;

                    // The shared selection stamp is incremented before re-previewing, so this
                    // preview receives a new stamp value.
                    this._re_preview(++this.lastSelectionStamp);

                    var pin_number = model.Pins.FirstOrDefault();

                    // Pans to the preview symbol pin whose PinNo equals the error's first pin
                    // number. If there is no symbol or no such pin, control falls to the plain
                    // re-preview at the end.
                    var symbol = Preview.GetSchObjects().GetObjects<Symbol>().FirstOrDefault();
                    if (symbol == null)
                    {
                        break;
                    }
                    foreach (var symbol_pin in symbol.GetPins().OfType<IUnLinkedPin>())
                    {
                        if (symbol_pin.PinNo == pin_number)
                        {
                            Preview.ctlSchPreview.Pan(((AbstractData)symbol_pin).ID);

                            // Returning here skips the final _re_preview, because the preview was
                            // already rebuilt above.
                            return;
                        }
                    }
                    break;
                }
            }

            this._re_preview();
        }


        /// <summary>
        /// One handler serves both radio buttons. A button whose IsChecked is false or null leaves
        /// IsShow3D unchanged, and nothing happens before Preview exists.
        /// </summary>
        private void _2d_3d_checked(object sender, RoutedEventArgs e)
        {
            if (Preview == null) return;
            if (_2d_radio_button.IsChecked == true)
            {
                Preview.IsShow3D = false;
            }
            if (_3d_radio_button.IsChecked == true)
            {
                Preview.IsShow3D = true;
            }
        }
    }
}
