/*
 * Keeps the panel in step with the EditLibraryViewModel set as its DataContext. When the
 * DataContext changes, the handler moves its PropertyChanged subscription from the old view model
 * to the new one and prepares the preview. It then queues a model update on the dispatcher. Each
 * later property change is routed by name to a tree re-selection, a condition or preview refresh,
 * or a reset of the SPICE pin-order choices. All of this runs inside a section of the shared
 * changeGuard. Confirm_BeforeSave validates before a save, and GetLibraryAndSymbol gives callers
 * the edited library and its symbol wired together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Data.Spice;
using Renrano.Utility.Extension;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;
using LibraryHasGate = Renrano.UI.Dialog.PartsObjects.LibraryHasGate;
using LibraryHasGateBundle = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundle;
using LibraryHasGateBundleSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundleSymbolGroup;
using LibraryHasSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasSymbolGroup;
using Library = Renrano.Data.Library;
using Symbol = Renrano.Data.Symbol;
using SpiceItemType = Renrano.UI.Dialog.PartsObjects.SpiceItemType;

namespace Renrano.UI.Dialog
{
    public partial class EditLibraryViewModelPanel : Grid, IDisposable
    {
        /// <summary>
        /// Option is reset before InitializeComponent, and _add_eventlisner runs after it, because
        /// that method reads ctlTab and ctlTree, which exist only once the XAML is loaded.
        /// </summary>
        public EditLibraryViewModelPanel()
        {
            Option = string.Empty;
            this.InitializeComponent();
            this.DataContextChanged += _libraryeditdocument_datacontextchanged;
            _add_eventlisner();
        }

        /// <summary>
        /// Returns false when there is no view model. Otherwise it rebuilds the validation result,
        /// shows it, and then at most one dialog decides the outcome. If the selected symbol group
        /// has any library error, only the first is reported and the save is refused. If there are
        /// no errors, only the first warning is shown, and the save goes ahead only when the user
        /// clicks OK. For example, zero errors and two warnings, answered with Cancel, returns
        /// false after a single dialog.
        /// </summary>
        public bool Confirm_BeforeSave()
        {
            var vm = this.DataContext as EditLibraryViewModel;
            if (vm == null) { return false; }
            vm.CurrentValidateError = ValidateError.Create(vm);
            var verr = vm.CurrentValidateError;
            this._show_error(verr);
            foreach (var em in verr.GetLibraryErrors(vm.SelectedSymbolGroup))
            {
                MessageDialog.Show(System.Renrano_.Message(LM.Message.libchk_edit_save_error, em.Message),
                    MessageDialog_CaptionType.Error, MessageBoxButton.OK);
                return false;
            }
            foreach (var wm in verr.GetLibraryWarnings(vm.SelectedSymbolGroup))
            {
                return MessageDialog.Show(System.Renrano_.Message(LM.Message.libchk_edit_save_warning, wm.Message),
                    MessageDialog_CaptionType.Warning, MessageBoxButton.OKCancel) == MessageBoxResult.OK;
            }
            return true;
        }
        /// <summary>
        /// Undoes the handler registrations made in _add_eventlisner and the Loaded subscription.
        /// Any exception during teardown is swallowed, so Dispose never throws.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            try
            {
                ctlTab.SelectionChanged -= this._ctltab_selectionchanged;
                ctlTree.SelectedItemChanged -= this._ctltree_selecteditemchanged;
                // The sortHelpers field is cleared after SafeDispose, so later code sees null
                // rather than disposed helpers.
                this.sortHelpers.SafeDispose(); this.sortHelpers = null;
                this.Loaded -= this._editlibraryviewmodelpanel_loaded;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs each time the DataContext is replaced. Only EditLibraryViewModel instances are
        /// handled; any other value just detaches the old view model.
        /// </summary>
        private void _libraryeditdocument_datacontextchanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var oldvm = e.OldValue as EditLibraryViewModel;
            if (oldvm != null)
            {
                oldvm.PropertyChanged -= this._vm_propertychanged;
            }
            var newvm = e.NewValue as EditLibraryViewModel;
            if (newvm != null)
            {
                // Removing the handler before adding it keeps exactly one subscription, even if
                // the same view model is assigned again.
                newvm.PropertyChanged -= this._vm_propertychanged;
                newvm.PropertyChanged += this._vm_propertychanged;
                newvm.IsSelected();
                newvm.Kill();
                this._re_condition();
                if (newvm.ArgIDataCore != null)
                {
                    // When ArgIDataCore is present, the preview reuses its schematic environment;
                    // otherwise the preview control is put into Library edit mode.
                    this.Preview.SchematicEnvironment = newvm.ArgIDataCore.SchematicEnvironment;
                }
                else
                {
                    this.Preview.ctlSchPreview.SetEnvironmentMode(EditType.Library);
                }

                // The disposable returned by SetEditProjectIO keeps the override active only
                // inside this block, so the UseOverrideEditProjectIO check must happen here before
                // it is disposed.
                using (var disp = Parts.SetEditProjectIO(newvm.Tree.LibraryPath))
                {
                    if (Parts.UseOverrideEditProjectIO.State)
                    {
                        this.Option = System.Renrano_.Message(LM.Message.ABC_XYZ_Completion);
                    }
                }
                // BeginInvoke queues _update_model at Normal priority, so it runs after this
                // handler has returned, not during the DataContext change itself.
                this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(this._update_model));

                this._set_readonly_state(newvm);
            }
        }
        private void _set_readonly_state(EditLibraryViewModel newvm)
        {
            newvm.SetPropertiesRelatedToUnderReview(newvm.ArgLibrary);
        }
        /// <summary>
        /// Reads the view model from DataContext rather than from sender. The whole dispatch runs
        /// inside a changeGuard section opened with true.
        /// </summary>
        private void _vm_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            var vm = this.DataContext as EditLibraryViewModel;
            if (vm == null) { return; }

            using (changeGuard.CreateSection_Change(true))
            {
                switch (e.PropertyName)
                {
                    case nameof(EditLibraryViewModel.Tree):
                        {
                            // A Tree change only sets isRefreshPending here; no refresh is done in
                            // this handler.
                            this.isRefreshPending = true;
                            break;
                        }
                    case nameof(EditLibraryViewModel.SelectedSymbolGroup):
                        {
                            // On a new symbol group, each pin takes the gate and pin number of the
                            // assignment paired with it in order, so the pin list reflects the
                            // group just selected.
                            var selectedsgvm = vm.SelectedSymbolGroup;
                            if (selectedsgvm != null)
                            {
                                // The pin-sync and assign-sync guards and the view model's
                                // NoneBreathes section stay open while the assignments are copied.
                                using (pinSyncGuard.CreateSection_Change(true))
                                using (assignSyncGuard.CreateSection_Change(true))
                                using (vm.CreateSection_NoneBreathes())
                                {
                                    foreach (var item in vm.Pins.Zip(selectedsgvm.PinAssigns))
                                    {
                                        item.Type1.PinAssignGate = item.Type2.AssignGate;
                                        item.Type1.PinAssignPinNumber = item.Type2.AssignPinNumber;
                                    }
                                }
                                // Validation is rebuilt only after the copy, so the error flags
                                // describe the newly selected group's assignments.
                                vm.CurrentValidateError = ValidateError.Create(vm);
                                vm.UpdateErrorFlags(vm.CurrentValidateError);
                            }
                            // The condition and preview refresh also run when the selection became
                            // null.
                            _re_condition();
                            _re_preview();
                            break;
                        }
                    case nameof(EditLibraryViewModel.SelectedPin):
                        {
                            // When a pin is selected, the tree selection moves to a gate or bundle
                            // the pin is actually assigned to, if the currently selected one is
                            // not.
                            var pin = vm.SelectedPin;
                            if (pin != null)
                            {
                                var gate = this.ctlTree.SelectedItem as LibraryHasGate;
                                if (gate != null)
                                {
                                    var parent = gate.GetParent<LibraryHasSymbolGroup>();
                                    if (parent != null)
                                    {
                                        // Type1s takes the first element of each pair, which here
                                        // is the gate number of each assignment of the pin.
                                        var gatenumbers = pin.GetPinAssign_GateNumberAndPinNumbers().Type1s<string>().ToArray();
                                        // Example: tree gate "A", pin assigned to gates "B" then
                                        // "C". The search looks for "B" among the sibling gates
                                        // first and selects it; "C" is tried only if no sibling
                                        // has "B". The outer loop stops at the first match.
                                        if (!gatenumbers.Contains(gate.GateNumber))
                                        {
                                            var selected = false;
                                            foreach (var gatenumber in gatenumbers)
                                            {
                                                foreach (var otherselectgate in parent.Items.OfType<LibraryHasGate>())
                                                {
                                                    if (otherselectgate.GateNumber == gatenumber)
                                                    {
                                                        otherselectgate.IsSelected = true;
                                                        selected = true;
                                                        break;
                                                    }
                                                }
                                                if (selected) { break; }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // A bundle differs from a gate because it can hold several
                                    // gate numbers, so membership is tested against
                                    // bundle.GateNumbers instead of a single GateNumber.
                                    var bundle = this.ctlTree.SelectedItem as LibraryHasGateBundle;
                                    if (bundle != null)
                                    {
                                        var parent = bundle.GetParent<LibraryHasGateBundleSymbolGroup>();
                                        if (parent != null)
                                        {
                                            var gatenumbers = pin.GetPinAssign_GateNumberAndPinNumbers().Type1s<string>().ToArray();
                                            // containsflag becomes true if any one of the pin's
                                            // gate numbers belongs to the selected bundle; in that
                                            // case the selection is left alone.
                                            var containsflag = false;
                                            foreach (var gatenumber in gatenumbers)
                                            {
                                                if (bundle.GateNumbers.Contains(gatenumber))
                                                {
                                                    containsflag = true;
                                                }
                                            }
                                            if (!containsflag)
                                            {
                                                // Otherwise the first sibling bundle containing one
                                                // of the pin's gate numbers is selected, trying gate
                                                // numbers in the pin's order.
                                                var selected = false;
                                                foreach (var gatenumber in gatenumbers)
                                                {
                                                    foreach (var otherselectgate in parent.Items.OfType<LibraryHasGateBundle>())
                                                    {
                                                        if (otherselectgate.GateNumbers.Contains(gatenumber))
                                                        {
                                                            otherselectgate.IsSelected = true;
                                                            selected = true;
                                                            break;
                                                        }
                                                    }
                                                    if (selected) { break; }
                                                }
                                            }
                                        }
                                    }
                                }
                            }

                            // The preview is refreshed for every SelectedPin change, including
                            // when the pin is null.
                            _re_preview(); break;

                        }
                    // A reference designator change updates only the condition, not the preview.
                    case "ReferenceDesignator": _re_condition(); break;
                    // Each of these names only needs the preview redrawn.
                    case "FaceID1":
                    case "FaceID2":
                    case "Symbol":
                    case "Pattern":
                    case "Assemble":
                    case "Model3D":
                    case "ThreeDPackageBase":
                    case "CompanyNameAndLibraryName":
                    case "OuterAttributes":
                    case "SchematicModelValue":
                    case "SchematicModelType":
                    case "SchematicModelPinNumber":
                    case "SchematicModelPath":
                    case "WaveformModelValue":
                    case "WaveformModelType":
                    case "WaveformModelPinNumber":
                    case "WaveformModelPath":
                    case "SignalIntegrityModelValue":
                    case "SignalIntegrityModelType":
                    case "SignalIntegrityModelPinNumber":
                    case "SignalIntegrityModelPath":
                    case "ThreeDModelValue":
                    case "ThreeDModelType":
                    case "ThreeDModelPinNumber":
                    case "ThreeDModelPath":
                    case "VibrationTerminalAssignModelValue":
                    case "VibrationTerminalAssignModelType":
                    case "VibrationTerminalAssignModelPath":
                    case "FilterModelValue":
                    case "FilterModelType":
                    case "FilterModelPath":
                    case "TableModelValue":
                    case "TableModelType":
                    case "TableModelPath":
                    case "TableModelPinNumber":
                    case "TableModelPinExtends":
                    case "UserModelValue":
                    case "UserModelType":
                    case "UserModelPinNumber":
                    case "UserModelPath":
                        {
                            this._re_preview();
                            break;
                        }
                    // A new pin-order choice invalidates every pin's current SPICE order, so the
                    // orders are reset before the redraw.
                    case "SpicePinOrderSelectedValue":
                        {
                            this._update_spice_item_type();
                            this._re_preview();
                            break;
                        }
                    case "SpiceDeviceIdentify":
                        {
                            this._update_spice_device_identify();
                            this._re_preview();
                            break;
                        }
                    case "SpiceSelectedModelValue":
                        {
                            this._update_spice_selected_model_value();
                            this._re_preview();
                            break;
                        }
                    // ListHideRef redraws only while changeSectionCondition is true, which is its
                    // starting value.
                    case "ListHideRef":
                        {
                            if (this.changeSectionCondition.State)
                            {
                                this._re_preview();
                            }
                            break;
                        }
                    // These structural and attribute settings also only need a preview redraw.
                    case "IsMixedPackage":
                    case "IsSocket":
                    case "GateBundlePower":
                    case "BundlePackagingType":
                    case "BundlePinPitch":
                    case "GateBundleRowNumber":
                    case "GateBundleOrder":
                    case "IsFormatted":
                    case "IsSupportEmbed":
                    case "Property":
                    case "Sheets":
                    case "PinAttributes":
                    case "SwapVectors":
                    case "SwapVectors_LegacyMode":
                    case nameof(EditLibraryViewModel.SpiceItem):
                        {
                            this._re_preview();
                            break;
                        }
                }
            }

        }
        /// <summary>
        /// The SPICE list gets a single-key sorter, kept in activeSortHelper; the pin, swap and
        /// pin-assign lists get multi-key sorters. All four go into sortHelpers so Dispose can
        /// release them together.
        /// </summary>
        private void _add_eventlisner()
        {
            this.Loaded += this._editlibraryviewmodelpanel_loaded;
            this.activeSortHelper = new GridViewSortHelper(ctlTab.GetListView(EditLibraryTabPanel.TabType.Spice)) { IsMultiKey = false };
            this.sortHelpers = new[]
                {
                    new GridViewSortHelper(ctlTab.GetListView(EditLibraryTabPanel.TabType.Pin)) {IsMultiKey = true},
                    new GridViewSortHelper(ctlTab.GetListView(EditLibraryTabPanel.TabType.Swap)) {IsMultiKey = true},
                    new GridViewSortHelper(ctlTab.GetListView(EditLibraryTabPanel.TabType.PinAssign)) {IsMultiKey = true},
                    this.activeSortHelper,
                };
            foreach (var sorter in this.sortHelpers)
            {
                sorter.AutoRegistHandler();
            }
            this.ctlTree.SelectedItemChanged += this._ctltree_selecteditemchanged;
            this.ctlTab.SelectionChanged += this._ctltab_selectionchanged;
        }
        /// <summary>
        /// Focuses the reference field and puts the caret after its last character with an empty
        /// selection; for the text "U1", this is Select(2, 0). Failures go to a debug break instead
        /// of reaching the caller.
        /// </summary>
        private void _editlibraryviewmodelpanel_loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ctlTab.ctlReference.Focus();
                this.ctlTab.ctlReference.Select(this.ctlTab.ctlReference.Text.CountOrZero(), 0);
            }
            catch
            {
                Renrano.Utility.Debug.Setting.Break();
            }
        }
        /// <summary>
        /// Clears every pin's SPICE order and reloads its choices from GetPinOrder, using the pin
        /// count. With three pins, each pin gets the list from GetPinOrder(3).
        /// </summary>
        private void _update_spice_item_type()
        {
            var vm = this.DataContext as EditLibraryViewModel;
            if (vm == null) { return; }
            foreach (var pin in vm.Pins)
            {
                pin.PinSpiceOrder = string.Empty;
                pin.SpicePirOrderItemSource = vm.SpiceItem.GetPinOrder(vm.Pins.Count);
            }

        }
        /// <summary>
        /// _update_model runs first and synchronously here, before pin orders are reset and the
        /// model name is rebuilt from the data library.
        /// </summary>
        private void _update_spice_device_identify()
        {
            var vm = this.DataContext as EditLibraryViewModel;
            if (vm == null) { return; }
            this._update_model();
            foreach (var pin in vm.Pins)
            {
                pin.PinSpiceOrder = string.Empty;
                pin.SpicePirOrderItemSource = vm.SpiceItem.GetPinOrder(vm.Pins.Count);
            }
            var library = _get_data_library(true);
            vm.SpiceModelName = new Renrano.Data.Spice.SpiceModel(library.SpiceItem).ToSpiceNetListString().ToString();
        }
        /// <summary>
        /// Only acts when the SPICE item type is the Library identify. The model name is always
        /// rebuilt in that case, but pin orders are reset only when the device identifies as
        /// PowerLib.
        /// </summary>
        private void _update_spice_selected_model_value()
        {
            var vm = this.DataContext as EditLibraryViewModel;
            if (vm == null) { return; }
            if (vm.SpiceItem.Type.Value != SpiceItemType.SpiceItemTypeIdentify.Library.ToString())
            {
                return;
            }
            var library = _get_data_library(true);
            vm.SpiceModelName = new Renrano.Data.Spice.SpiceModel(library.SpiceItem).ToSpiceNetListString().ToString();
            if (vm.SpiceItem.Device.Identify.ToSpiceDeviceType() != SpiceDeviceType.BitType.PowerLib)
            {
                return;
            }
            foreach (var pin in vm.Pins)
            {
                pin.PinSpiceOrder = string.Empty;
                pin.SpicePirOrderItemSource = vm.SpiceItem.GetPinOrder(vm.Pins.Count);
            }
        }

        /// <summary>
        /// Returns the library paired with the symbol. When there is no symbol, the library is
        /// returned without setting an active symbol group, paired with null.
        /// </summary>
        public Pair<Library, Symbol> GetLibraryAndSymbol()
        {
            var library = this._get_library();
            var symbol = this._get_symbol();
            if (symbol != null)
            {
                // The active symbol group is set before GetLibraryHasGate is called, so the gate
                // is resolved for this symbol's group.
                library.ActiveSymbolGroupInstanceID = symbol.SymbolGroupInstanceID;
                var lib = library.GetLibraryHasGate(symbol);
                var attenv = this.Preview.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
                // The parent library is attached before the inner attributes are hidden and linked
                // to it. The attribute-mode setting passed in comes from the preview's schematic
                // environment.
                symbol.SetParentLibrary(lib, false);
                symbol.SetHiddenToInnerAttributes();
                symbol.SetParentLibraryToInnerAttributes(attenv);
            }
            return Pair.New(library, symbol);
        }

        /// <summary>
        /// Entered with true for the full length of each view-model property change.
        /// </summary>
        private StateCondition<bool> changeGuard = new StateCondition<bool>(false);
        private StateCondition<bool> reserveGuard = new StateCondition<bool>(false);
        /// <summary>
        /// Opened together with assignSyncGuard while pin assignments are copied onto the pins.
        /// </summary>
        private StateCondition<bool> pinSyncGuard = new StateCondition<bool>(false);
        private StateCondition<bool> assignSyncGuard = new StateCondition<bool>(false);
        /// <summary>
        /// Starts true, so ListHideRef changes refresh the preview unless some code sets this to
        /// false.
        /// </summary>
        private StateCondition<bool> changeSectionCondition = new StateCondition<bool>(true);
    }
}
