/*
 * Keeps the library editor panel's view in step with its EditLibraryViewModel. Tree selection
 * changes are copied into the model's selection properties. Pin-list enablement, highlighting and
 * visibility are recomputed, and the preview is redrawn from a freshly serialized library. Tab
 * changes and tree selections request these refreshes through two counters, conditionPending and
 * lastSelectionStamp, so a burst of requests runs the Dispatcher work once. The SPICE list view's
 * columns are rebuilt for the current device type, and a gate can be switched to an alternate
 * symbol.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Utility.Const;
using System.IO;
using Renrano.Utility.Wpf;
using Renrano.Utility.CSharp;
using Renrano.Win32;
using Renrano.Data.Web;
using Renrano.Resources;
using LibraryHasFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasFootPrint;
using LibraryHasIPCFootPrint = Renrano.UI.Dialog.PartsObjects.LibraryHasIPCFootPrint;
using LibraryHasGate = Renrano.UI.Dialog.PartsObjects.LibraryHasGate;
using LibraryHasGateBundle = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundle;
using LibraryHasGateBundleSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundleSymbolGroup;
using LibraryHasPin = Renrano.UI.Dialog.PartsObjects.LibraryHasPin;
using LibraryHasSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasSymbolGroup;

namespace Renrano.UI.Dialog
{
    public partial class EditLibraryViewModelPanel : Grid, IDisposable
    {
#pragma warning disable IDISP007

        /// <summary>
        /// Rebuilds the SPICE tab's GridView columns for the model's SPICE device type, then makes
        /// the first column the active sort column; nothing happens without a model or when the
        /// list view does not use a GridView.
        /// </summary>
        private void _update_model()
        {
            if (DataContext is EditLibraryViewModel model)
            {
                ListView list_view_spice_device = this.ctlTab.GetListView(EditLibraryTabPanel.TabType.Spice);
                if (list_view_spice_device.View is GridView gv)
                {
                    // The device identifier is mapped to a device type, which chooses one of four
                    // column layouts.
                    var device_type = model.SpiceItem.Device.Identify.ToSpiceDeviceType();
                    CollapsableGridViewColumn column;
                    switch (device_type)
                    {
                        // Bipolar transistor layout with seven columns, each header showing the
                        // property of the same name.
                        case SpiceDeviceType.BitType.Q_BipolarJunctionTransistors:
                            column = this._create_spice_device_column("Sav(%)", 100, "Sav");
                            gv.Columns.Clear();
                            gv.Columns.Add(column);
                            gv.Columns.Add(this._create_spice_device_column("Model", 100, "Model"));
                            gv.Columns.Add(this._create_spice_device_column("Area", 100, "Area"));
                            gv.Columns.Add(this._create_spice_device_column("Vce(V)", 100, "Vce"));
                            gv.Columns.Add(this._create_spice_device_column("Rth(K/W)", 100, "Rth"));
                            gv.Columns.Add(this._create_spice_device_column("Pd(W)", 100, "Pd"));
                            gv.Columns.Add(this._create_spice_device_column("Comp(ppm/K)", 100, "Comp"));
                            break;

                        // The capacitor layout reuses properties of the bipolar layout under other
                        // headers; for example, the "Cap(F)" column displays and sorts by Sav.
                        case SpiceDeviceType.BitType.C_Capacitors:
                            column = this._create_spice_device_column("Cap(F)", 100, "Sav");
                            gv.Columns.Clear();
                            gv.Columns.Clear();
                            gv.Columns.Add(column);
                            gv.Columns.Add(this._create_spice_device_column("Model", 100, "Model"));
                            gv.Columns.Add(this._create_spice_device_column("Area", 100, "Area"));
                            gv.Columns.Add(this._create_spice_device_column("Esr(Ω)", 100, "Vce"));
                            gv.Columns.Add(this._create_spice_device_column("Esl(H)", 100, "Rth"));
                            break;

                        // The diode layout has eight columns; its first column, If(A), displays
                        // the Vce property.
                        case SpiceDeviceType.BitType.D_JunctionDiodes:
                            column = this._create_spice_device_column("If(A)", 100, "Vce");
                            gv.Columns.Clear();
                            gv.Columns.Add(column);
                            gv.Columns.Add(this._create_spice_device_column("Model", 100, "Model"));
                            gv.Columns.Add(this._create_spice_device_column("Vr(V)", 100, "Sav"));
                            gv.Columns.Add(this._create_spice_device_column("Area", 100, "Area"));
                            gv.Columns.Add(this._create_spice_device_column("Vf(V)", 100, "Rth"));
                            gv.Columns.Add(this._create_spice_device_column("C0(F)", 100, "Pd"));
                            gv.Columns.Add(this._create_spice_device_column("Rth(K/W)", 100, "Comp"));
                            gv.Columns.Add(this._create_spice_device_column("Ct(F)", 100, "Ct"));
                            break;

                        // Any other device type gets two columns, Value bound to Model and a wider
                        // 446-pixel reference ID column bound to Area.
                        default:
                            column = this._create_spice_device_column("Value", 100, "Model");
                            gv.Columns.Clear();
                            gv.Columns.Add(column);
                            gv.Columns.Add(this._create_spice_device_column("Library Spice Reference ID", 446, "Area"));
                            break;
                    }
                    // The first column is built before the old columns are cleared, so this
                    // reference is the first column of the new layout.
                    this.activeSortHelper.SetSort(column, true);
                }
            }
        }

        /// <summary>
        /// Builds one visible, fixed-width column that displays the item property named by
        /// item_name.
        /// </summary>
        private CollapsableGridViewColumn _create_spice_device_column(string name, int width, string item_name)
        {
            var column = new CollapsableGridViewColumn
            {
                Header = new GridViewColumnHeader
                {
                    Content = name,
                    Visibility = System.Windows.Visibility.Visible,
                },
                DisplayMemberBinding = new Binding(item_name),
                Width = width,
            };
            // The sort key is the same property path as the binding, so sorting on this column
            // orders rows by the value it shows.
            GridViewSortHelper.SetSortKey(column, item_name);
            return column;
        }

        /// <summary>
        /// Copies the tree's new selection into the model's selection properties, then refreshes
        /// symbol attributes and schedules the condition and preview refreshes.
        /// </summary>
        private void _ctltree_selecteditemchanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (!(DataContext is EditLibraryViewModel model))
            {
                return;
            }

            // Returns at once while the guard reports an active state; the body below runs inside
            // a change section opened on this same guard.
            if (this.reserveGuard.State)
            {
                return;
            }

            using (this.reserveGuard.CreateSection_Change(true))
            {
                switch (this.ctlTree.SelectedItem)
                {
                    // A symbol group selection clears the footprint and IPC footprint selections
                    // but leaves the footprint group untouched.
                    case LibraryHasSymbolGroup symbol_group:
                        model.SelectedSymbolGroup = symbol_group;
                        model.SelectedFootPrint = null;
                        model.SelectedIPCFootPrint = null;
                        model.SelectedTreeItem = symbol_group;
                        break;

                    // For a gate, the owning symbol group is found through GetParent and the pin
                    // selection is cleared; the footprint and footprint group selections are left
                    // as they were.
                    case LibraryHasGate gate:
                        model.SelectedSymbolGroup = gate.GetParent<LibraryHasSymbolGroup>(false);
                        model.SelectedPin = null;
                        model.SelectedIPCFootPrint = null;
                        model.SelectedTreeItem = gate;
                        break;

                    // A gate bundle is handled exactly like a single gate.
                    case LibraryHasGateBundle gate:
                        model.SelectedSymbolGroup = gate.GetParent<LibraryHasSymbolGroup>(false);
                        model.SelectedPin = null;
                        model.SelectedIPCFootPrint = null;
                        model.SelectedTreeItem = gate;
                        break;

                    // Footprint-side selections clear the symbol group and set the footprint group
                    // to the item's parent group.
                    case LibraryHasFootPrint foot_print:
                        model.SelectedSymbolGroup = null;
                        model.SelectedFootprintGroup = foot_print.GetParent<LibraryHasFootprintGroup>(false);
                        model.SelectedFootPrint = foot_print;
                        model.SelectedIPCFootPrint = null;
                        model.SelectedTreeItem = foot_print;
                        break;

                    case LibraryHasIPCFootPrint ipc_foot_print:
                        model.SelectedSymbolGroup = null;
                        model.SelectedFootprintGroup = ipc_foot_print.GetParent<LibraryHasFootprintGroup>(false);
                        model.SelectedFootPrint = null;
                        model.SelectedIPCFootPrint = ipc_foot_print;
                        model.SelectedTreeItem = ipc_foot_print;
                        break;

                    case LibraryHasFootprintGroup foot_print_group:
                        model.SelectedSymbolGroup = null;
                        model.SelectedFootprintGroup = foot_print_group;
                        model.SelectedFootPrint = null;
                        model.SelectedIPCFootPrint = null;
                        model.SelectedTreeItem = foot_print_group;
                        break;

                    // A shadow keeps only its parent footprint group, with no footprint or IPC
                    // footprint selected.
                    case LibraryHasShadow shadow:
                        model.SelectedSymbolGroup = null;
                        model.SelectedFootprintGroup = shadow.GetParent<LibraryHasFootprintGroup>(false);
                        model.SelectedFootPrint = null;
                        model.SelectedIPCFootPrint = null;
                        model.SelectedTreeItem = shadow;
                        break;

                    // Selecting the library root picks the first footprint group found among the
                    // tree's items, or null if there is none.
                    case PartsObjects.Library library:
                        model.SelectedSymbolGroup = null;
                        model.SelectedFootprintGroup = model.Tree.Items.OfType<LibraryHasFootprintGroup>().FirstOrDefault();
                        model.SelectedFootPrint = null;
                        model.SelectedIPCFootPrint = null;
                        model.SelectedTreeItem = library;
                        break;

                    // Any other selection is treated like the root, but SelectedTreeItem becomes
                    // null unless the selected item is a Library.
                    default:
                        model.SelectedSymbolGroup = null;
                        model.SelectedFootprintGroup = model.Tree.Items.OfType<LibraryHasFootprintGroup>().FirstOrDefault();
                        model.SelectedFootPrint = null;
                        model.SelectedIPCFootPrint = null;
                        model.SelectedTreeItem = this.ctlTree.SelectedItem as PartsObjects.Library;
                        break;
                }
                // These run after every branch; the condition and preview refreshes are only
                // queued here and run later on the Dispatcher.
                model.RefreshSymbolAttributes();
                this._re_condition();
                this._re_preview();
            }
        }

        /// <summary>
        /// Tab changes ask for a condition refresh at Normal priority, unless the assign-sync guard
        /// is active.
        /// </summary>
        private void _ctltab_selectionchanged(object sender, SelectionChangedEventArgs e)
        {
            if (!(DataContext is EditLibraryViewModel model))
            {
                return;
            }

            if (this.assignSyncGuard.State)
            {
                return;
            }

            // A refresh is already queued, so the counter only records another request; the queued
            // call sees the new count and re-queues once.
            if (0 < conditionPending)
            {
                conditionPending++;
                return;
            }

            // The counter is bumped from 0 to 1 and that value is passed as the stamp the queued
            // call must still match.
            this.Dispatcher.BeginInvoke(new Action<long>(this._re_condition), System.Windows.Threading.DispatcherPriority.Normal, conditionPending += 1);
        }

        /// <summary>
        /// Same debounce as the tab handler but queued at Background priority, used after a tree
        /// selection.
        /// </summary>
        private void _re_condition()
        {
            if (!(DataContext is EditLibraryViewModel model))
            {
                return;
            }

            if (this.assignSyncGuard.State)
            {
                return;
            }

            if (0 < conditionPending)
            {
                conditionPending++;
                return;
            }
            this.Dispatcher.BeginInvoke(new Action<long>(this._re_condition), System.Windows.Threading.DispatcherPriority.Background, conditionPending += 1);
        }

        /// <summary>
        /// Debounces preview redraws with lastSelectionStamp in the same way as the condition
        /// refresh; skipped while the pin-sync guard is active.
        /// </summary>
        private void _re_preview()
        {
            if (this.pinSyncGuard.State)
            {
                return;
            }

            if (0 < lastSelectionStamp)
            {
                lastSelectionStamp++;
                return;
            }

            this.Dispatcher.BeginInvoke(new Action<long>(this._re_preview), System.Windows.Threading.DispatcherPriority.Background, lastSelectionStamp += 1);
        }

        /// <summary>
        /// Runs the queued condition refresh only when no further request arrived since it was
        /// queued. Example: the first request queues stamp 1, two more raise the counter to 3, so
        /// this call sees 1 ≠ 3 and re-queues with 3; that call matches, resets the counter to 0
        /// and does the work once.
        /// </summary>
        private void _re_condition(long time)
        {
            if (!(DataContext is EditLibraryViewModel model))
            {
                return;
            }

            // Re-queued at Normal priority with the current count, so the next call matches unless
            // still more requests come in.
            if (conditionPending != time)
            {
                this.Dispatcher.BeginInvoke(new Action<long>(this._re_condition), System.Windows.Threading.DispatcherPriority.Normal, conditionPending);
                return;
            }
            // Resetting to zero before the work lets requests made during it queue a fresh
            // refresh.
            conditionPending = 0;

            try
            {
                var v_number = model.PinVisible;
                var v_name = model.PinName;
                // Pin editing controls are first reset to enabled and visible, then narrowed by
                // the mode-specific branches below.
                v_name.IsEnabled = v_number.IsEnabled = model.PinNumber.IsEnabled = true;
                var c_number = model.PinAssignPinNumber;
                var c_name = model.PinAssignGate;
                var c_elec = model.PinElec;
                var c_swap = model.PinSwap;
                c_name.Visibility = c_number.Visibility = c_elec.Visibility = c_swap.Visibility = System.Windows.Visibility.Visible;

                if (model.IsZeus)
                {
                    model.PinConnect.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    model.PinConnect.Visibility = System.Windows.Visibility.Visible;
                }

                // Both were set true above, so they end up enabled exactly when the pin tab is
                // selected; the non-Zeus branch later sets PinNumber back to true.
                model.PinNumber.IsEnabled = model.PinNumber.IsEnabled && model.TabPin.IsSelected;
                model.PinName.IsEnabled = model.PinName.IsEnabled && model.TabPin.IsSelected;
                model.AddPin.IsEnabled = true;
                model.DelPin.IsEnabled = true;
                model.SymbolGroupPins2LibraryPins.IsEnabled = false;
                // Spatial editing is allowed only while the library has no gates.
                model.SpatialIsEnabled = model.GetLibraryHasGates().Count() == 0;

                // Pins collapsed before this pass are recorded so the list view is refreshed only
                // if the set of collapsed pins changes.
                HashSet<LibraryHasPin> collapsedPins = [];
                HashSet<LibraryHasPin> nowCollapsedPins = [];
                // Each pin loses its highlight and is made visible before the rules below are
                // applied again.
                foreach (var pin in model.Pins)
                {
                    if (pin.Visibility == System.Windows.Visibility.Collapsed)
                    {
                        collapsedPins.Add(pin);
                    }
                    pin.BackgroundColor = null;
                    pin.Visibility = System.Windows.Visibility.Visible;
                }
                // In Zeus mode every pin starts highlighted, and selecting a gate or gate bundle
                // removes the highlight from pins not assigned to it.
                if (model.IsZeus)
                {
                    foreach (var pin in model.Pins)
                    {
                        pin.BackgroundColor = ListViewItemModel.ActiveBackgroundBrush;
                    }
                    // With nothing selected in the tree, the tree root is selected.
                    if (ctlTree.SelectedItem == null)
                    {
                        model.Tree.IsSelected = true;
                    }

                    if (ctlTree.SelectedItem is LibraryHasGate gate)
                    {
                        var psg = gate.GetParent<LibraryHasSymbolGroup>(false);
                        if (psg != null)
                        {
                            // Pin assign i is matched to model.Pins[i] by position, so the two
                            // lists are expected to line up one to one.
                            for (int i = 0; i < psg.PinAssigns.Count; i++)
                            {
                                if (!psg.PinAssigns[i].GetGateNumberAndPinNumbers().Type1s().Contains(gate.GateNumber))
                                {
                                    model.Pins[i].BackgroundColor = null;
                                }
                            }
                        }
                    }

                    if (ctlTree.SelectedItem is LibraryHasGateBundle gate_bundle)
                    {
                        var bsg = gate_bundle.GetParent<LibraryHasGateBundleSymbolGroup>(false);
                        if (bsg != null)
                        {
                            for (int i = 0; i < bsg.PinAssigns.Count; i++)
                            {
                                HashSet<string> gns = [.. bsg.PinAssigns[i].GetGateNumberAndPinNumbers().Type1s()];
                                // A pin stays highlighted when any of the bundle's gate numbers
                                // appears among its assign's gate numbers; for gate numbers A and
                                // B, an assign listing B keeps it.
                                if (!gate_bundle.GateNumbers.Any(gns.Contains))
                                {
                                    model.Pins[i].BackgroundColor = null;
                                }
                            }
                        }
                    }

                    // The pin assign tab is offered only while a symbol group is selected.
                    if (model.SelectedSymbolGroup == null)
                    {
                        model.TabPinAssign.IsEnabled = false;
                        model.TabPinAssign.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else
                    {
                        model.TabPinAssign.IsEnabled = true;
                        model.TabPinAssign.Visibility = System.Windows.Visibility.Visible;
                    }
                    model.TabVariation.IsEnabled = false;
                    model.TabVariation.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    // Outside Zeus mode the SPICE, pin, attribute and pin swap tabs are enabled,
                    // while pin add, delete and pin copy are disabled, overriding the values set
                    // above.
                    model.TabSpice.IsEnabled
                        = model.TabPin.IsEnabled
                        = model.TabAttribute.IsEnabled
                        = model.TabPinSwap.IsEnabled
                        = true;
                    model.AddPin.IsEnabled
                        = model.DelPin.IsEnabled
                        = model.SymbolGroupPins2LibraryPins.IsEnabled
                        = false;
                    model.TabPinAssign.IsEnabled
                        = model.PinAssignGate.IsEnabled
                        = model.PinAssignPinNumber.IsEnabled
                        = model.TabSpice.IsEnabled
                        = model.PinNumber.IsEnabled
                        = true;

                    if (model.SelectedSymbolGroup != null)
                    {
                        model.TabPinAssign.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        model.TabPinAssign.Visibility = System.Windows.Visibility.Collapsed;
                    }

                    // The variation tab is hidden for the community role; otherwise its visibility
                    // is left as it was.
                    if (ApplicationRole.IsCommunity())
                    {
                        model.TabVariation.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }

                // Pins marked NotUsePin get a light green background, replacing any highlight
                // given above.
                foreach (var pin in model.Pins)
                {
                    if (pin.PinElec == ElectricType.NotUsePin.ToString())
                    {
                        pin.BackgroundColor = "#BFFFBF";
                    }
                }

                // The flag is cleared before validation runs, so the validation error is rebuilt
                // once per pending request and the error flags follow it.
                if (this.isRefreshPending)
                {
                    this.isRefreshPending = false;
                    model.CurrentValidateError = ValidateError.Create(model);
                    model.UpdateErrorFlags(model.CurrentValidateError);
                }

                // On the pin assign and swap tabs, NotUsePin pins are hidden; on other tabs every
                // pin is shown.
                if (ctlTab.IsSelected(EditLibraryTabPanel.TabType.PinAssign) || ctlTab.IsSelected(EditLibraryTabPanel.TabType.Swap))
                {
                    foreach (var pin in model.Pins)
                    {
                        if (pin.PinElec == ElectricType.NotUsePin.ToString())
                        {
                            pin.Visibility = System.Windows.Visibility.Collapsed;
                        }
                    }
                }
                else
                {
                    foreach (var pin in model.Pins)
                    {
                        pin.Visibility = System.Windows.Visibility.Visible;
                    }
                }

                foreach (var pin in model.Pins)
                {
                    if (pin.Visibility == System.Windows.Visibility.Collapsed)
                    {
                        nowCollapsedPins.Add(pin);
                    }
                }
                // The pins' default collection view is refreshed only when the set of collapsed
                // pins differs from the set before this pass.
                if (!collapsedPins.SetEquals(nowCollapsedPins))
                {
                    CollectionViewSource.GetDefaultView(model.Pins)?.Refresh();
                }

                this._update_latest_enable(null);
            }
            catch
            {
                // Any exception here is swallowed after the debug break, leaving the controls as
                // far as they had been updated.
                Renrano.Utility.Debug.Setting.Break();
            }
        }

        /// <summary>
        /// Serializes the model's library, passing use_scratch through, while the edit project IO
        /// points at the tree's library path; returns null without a model.
        /// </summary>
        private Renrano.Data.Library? _get_data_library(bool use_scratch)
        {
            if (this.DataContext is EditLibraryViewModel model)
            {
                using (Parts.SetEditProjectIO(model.Tree.LibraryPath))
                {
                    return model.SerializeLibrary(use_scratch);
                }
            }
            return null;
        }

        /// <summary>
        /// Replaces a gate's symbol with the alternate symbol at path; returns true once the
        /// model's gate is updated, and false without a model, when no symbol can be found or
        /// loaded, or after an exception.
        /// </summary>
        private bool _change_alternate(LibraryHasGate current_gate, string path)
        {
            if (!(DataContext is EditLibraryViewModel model))
            {
                return false;
            }
            try
            {
                // A symbol already held in the model's alternate sheets for this gate and path is
                // reused as it is.
                var arg_symbol = model.GetSymbolFromAlSheets(current_gate.InstanceID, path);
                if (arg_symbol == null)
                {
                    arg_symbol = _load_symbol_for_change_alternate(path);
                    if (arg_symbol == null)
                    {
                        return false;
                    }
                    // A freshly loaded symbol gets a new instance ID and takes over the library,
                    // symbol group and gate IDs of the gate's current symbol body, so it belongs
                    // to the same gate.
                    arg_symbol.InstanceID = AbstractHeader.GenerateNewId();
                    arg_symbol.LibraryInstanceID = current_gate.SymbolBody.LibraryInstanceID;
                    arg_symbol.SymbolGroupInstanceID = current_gate.SymbolBody.SymbolGroupInstanceID;
                    arg_symbol.GateInstanceID = current_gate.SymbolBody.GateInstanceID;
                }
                // The symbol's angle is repaired about PointL.Empty using the current body's
                // shared mirror angle type.
                if (current_gate.SymbolBody != null)
                {
                    arg_symbol.RepairAngle(PointL.Empty, current_gate.SymbolBody.SharedMirrorAngleType);
                }
                model.UpdateCurrentGate(current_gate, arg_symbol);
                return true;
            }
            catch
            {
                Renrano.Utility.Debug.Setting.Break();
            }
            return false;
        }

        /// <summary>
        /// Runs the queued preview redraw once its stamp still matches, then shows a symbol,
        /// footprint or IPC footprint preview, in that order of preference, built from a scratch
        /// serialization of the library.
        /// </summary>
        private void _re_preview(long time)
        {
            if (!(DataContext is EditLibraryViewModel model))
            {
                return;
            }
            using IDisposable? noneed_using = null;
            using IDisposable? need_using = model.IsZeus ? PartsCcm2IO.CreateSectionUseLatest() : noneed_using;
            // In Zeus mode the section from PartsCcm2IO.CreateSectionUseLatest is held for the
            // whole method, and for the PartsEditor option the edit project IO points at the
            // edited library's path; otherwise the null variable means nothing is disposed.
            using (Option == "PartsEditor" ? Parts.SetEditProjectIO(model.ArgLibrary.Path) : null)
            {
                // A newer request arrived after this one was queued, so the call is re-queued with
                // the current stamp instead of drawing.
                if (lastSelectionStamp != time)
                {
                    this.Dispatcher.BeginInvoke(new Action<long>(this._re_preview), System.Windows.Threading.DispatcherPriority.Normal, lastSelectionStamp);
                    return;
                }
                lastSelectionStamp = 0;

                try
                {
                    // The library is serialized with use_scratch set to true before the preview is
                    // cleared.
                    var archive = _get_data_library(true);
                    this.Preview.Clear();
                    var tuple_grgp = _active_group_and_gate_and_pin_and_assign();
                    var tuple_pfpp = _active_foot_print_and_pin();
                    var tuple_ii = this.ActiveIPCFootPrintAndPin;

                    model.TextAlternate.Visibility = System.Windows.Visibility.Collapsed;
                    // The first kind with an active item wins; with no active symbol, footprint or
                    // IPC footprint, the preview type is set to None.
                    if (tuple_grgp.Item1 != null)
                    {
                        _repreview_symbol(tuple_grgp, archive);
                    }
                    else if (tuple_pfpp.Item1 != null)
                    {
                        _repreview_footprint(tuple_pfpp, archive);
                    }
                    else if (tuple_ii.Item1 != null)
                    {
                        _repreview_ipcfootprint(tuple_ii, archive);
                    }
                    else
                    {
                        Preview.CurrentPreviewType = PreviewPanel.PreviewType.None;
                    }
                    // The 2D/3D button panel is shown only for a PCB preview.
                    if (Preview.CurrentPreviewType == PreviewPanel.PreviewType.PCB)
                    {
                        this.ctl2D3DButtonPanel.Visibility = System.Windows.Visibility.Visible;
                    }
                    else
                    {
                        this.ctl2D3DButtonPanel.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
                catch
                {
                    Renrano.Utility.Debug.Setting.Break();
                }
            }
        }
    }
}
