/*
 * A WPF dialog for editing the library behind one symbol. The constructor builds an
 * EditLibraryViewModel from that symbol's library and project entry. It then walks each symbol
 * that GetSymbolsFromAllSheets returns for the library: it marks the groups and gates those
 * symbols use, copies pin visibility from their pins, and selects and highlights the gate of the
 * edited symbol. Gates still lacking a symbol body are filled from the project library or from a
 * parts file. The layout overrides store and restore the chosen tab, column widths and grid
 * lengths in a Cache, and OK may push a reference change through the data core's command manager
 * before the dialog closes.
 */
using Renrano;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Type;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Library = Renrano.Data.Library;
using Symbol = Renrano.Data.Symbol;
using LibraryHasGate = Renrano.UI.Dialog.PartsObjects.LibraryHasGate;
using LibraryHasGateBundle = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundle;
using LibraryHasGateBundleSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasGateBundleSymbolGroup;
using LibraryHasPin = Renrano.UI.Dialog.PartsObjects.LibraryHasPin;
using LibraryHasPinAssign = Renrano.UI.Dialog.PartsObjects.LibraryHasPinAssign;
using LibraryHasSymbolGroup = Renrano.UI.Dialog.PartsObjects.LibraryHasSymbolGroup;
using Commands = Renrano.UI.Dialog.PartsObjects.Commands;
using Pin = Renrano.Data.Pin;

namespace Renrano.UI.Dialog
{
    public partial class EditLibraryDialog : RenranoWindow, IEditLibraryDialog, IDialog, IDisposable, IFactoryProduct
    {
        // Fields
        private EditLibraryViewModel _vm;
        private StateCondition<bool> _condition = new StateCondition<bool>(false, null);
        /// <summary>
        /// Filled by Dispose from the inner panel, so GetLibraryAndSymbol can still answer after
        /// the panel has been torn down.
        /// </summary>
        private Pair<Library, Symbol> _libraryAndSymbol;

        // Properties
        public bool NoChange
        {
            get
            {
                // Uses the same Prev test that lets Cancel close without asking, and also requires
                // the view model not to be killed.
                return ((this._vm.Prev == null) && !this._vm.IsKilled());
            }
        }

        // Methods
        public EditLibraryDialog(IDataCore core, Symbol symbol)
        {
            // Any exception from argument checks or _init is caught and only triggers a debug
            // break, so InitializeComponent still runs; when the checks fail, _vm stays null and
            // the null guards in the command and layout handlers disable them.
            try
            {
                if ((((core == null) || (symbol == null)) || (core.ParentProject == null)))
                {
                    throw new Renrano.Utility.InvalidOperationException();
                }
                // _init runs before InitializeComponent, so the view model is already the
                // DataContext when the XAML content is built.
                this._init(core, symbol);
            }
            catch
            {
                Renrano.Utility.Debug.Setting.Break();
            }
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the view model, marks gates used by placed symbols, selects the gate being
        /// edited, and gives every remaining gate a symbol body before binding.
        /// </summary>
        private void _init(IDataCore core, Symbol symbol)
        {
            ProjectHasLibrary library = core.ParentProject.GetProjectHasLibrary(symbol.LibraryInstanceID);
            this._vm = Renrano.UI.Dialog.PartsObjects.EditLibraryViewModel.DeserializeLibrary(new Renrano.UI.Dialog.PartsObjects.EditLibraryViewModel.InitializeContainer(symbol.ParentLibrary, library, core.ParentProject?.ProjectEnvironment.DisplayAttributeSetting)
            {
                Symbol = symbol
            });
            // These Arg values hand the view model the core, project, window, library and symbol
            // it works against.
            this._vm.ArgIDataCore = core;
            this._vm.ArgIProjectManager = core.ParentProject;
            this._vm.ArgIRenranoWindow = core.ParentWindow;
            this._vm.ArgLibrary = symbol.ParentLibrary;
            if ((core.ParentProject != null))
            {
                this._vm.ArgProjectHasLibrary = core.ParentProject.GetProjectHasLibraryStrict(symbol.LibraryInstanceID);
            }
            this._vm.ArgSymbol = symbol;
            this._vm.IsZeus = false;
            // All state changes below, including the DataContext assignment, run inside the
            // section from CreateSection_NoneBreathes, which is disposed when the block ends, even
            // on an exception.
            using (this._vm.CreateSection_NoneBreathes())
            {
                // Clears all highlights first, so that only pins of the edited gate or bundle end
                // up with ActiveBackgroundBrush.
                foreach (LibraryHasPin pin in this._vm.Pins)
                {
                    pin.BackgroundColor = null;
                }
                // Type2 of each pair is a symbol of this library; Type1 carries its data-core info
                // and is not used here.
                foreach (Pair<Renrano.Data.Interface.IDataCoreInfo, Symbol> pair2 in this._vm.ArgIProjectManager.GetSymbolsFromAllSheets(this._vm.ArgLibrary.InstanceID))
                {
                    // Type1 is the symbol-group instance ID and Type2 the gate instance ID;
                    // symbols that yield no pair are skipped.
                    Pair<string, string> pair3 = pair2.Type2.GetSymbolGroupAndGateInstanceIDs();
                    if ((pair3 != null))
                    {
                        LibraryHasSymbolGroup group = this._vm.GetLibraryHasSymbolGroup(pair3.Type1);
                        if ((group != null))
                        {
                            group.IsExpanded = true;
                            group.IsEnabled = true;
                        }
                        LibraryHasGate gate = this._vm.GetLibraryHasGate(pair3.Type1, pair3.Type2);
                        // A gate that cannot be resolved skips everything else for this symbol,
                        // including selection.
                        if ((gate == null))
                        {
                            continue;
                        }
                        // Clears IsGhost on a gate that has a symbol. When several symbols share a
                        // gate, each one overwrites SymbolBody, so the last one enumerated wins.
                        gate.IsGhost = false;
                        gate.SymbolBody = pair2.Type2.Clone(false) as Symbol;
                        if ((gate.SymbolBody != null))
                        {
                            // Pin assigns are snapshotted once because they are scanned again for
                            // every pin of the symbol.
                            Pair<LibraryHasPin, LibraryHasPinAssign>[] pairArray = gate.GetPinAssigns().ToArray<Pair<LibraryHasPin, LibraryHasPinAssign>>();
                            foreach (Pin pin2 in gate.SymbolBody.InnerObjects.GetObjects<Pin>())
                            {
                                // Matching is by SharedPinNo against the library pin's PinNumber;
                                // for example, a symbol pin whose SharedPinNo is "3" sets the
                                // PinVisibleType of the library pin numbered "3".
                                string str2 = pin2.SharedPinNo;
                                foreach (Pair<LibraryHasPin, LibraryHasPinAssign> pair4 in pairArray)
                                {
                                    if ((str2 == pair4.Type1.PinNumber))
                                    {
                                        pair4.Type1.PinVisibleType = pin2.PinVisibleType;
                                    }
                                }
                            }
                        }
                        // Only the gate of the edited symbol goes on to selection and
                        // highlighting.
                        if ((gate.InstanceID != this._vm.ArgSymbol.GateInstanceID))
                        {
                            continue;
                        }
                        // In a bundle group, the first bundle whose GateNumbers contains this
                        // gate's number is selected and made editable, and the pins of every gate
                        // in that bundle are highlighted; with no such bundle nothing is selected.
                        LibraryHasGateBundleSymbolGroup group2 = group as LibraryHasGateBundleSymbolGroup;
                        if ((group2 != null))
                        {
                            LibraryHasGateBundle bundle = Enumerable.FirstOrDefault<LibraryHasGateBundle>(Enumerable.OfType<LibraryHasGateBundle>(group2.Items), a => a.GateNumbers.Contains(gate.GateNumber));
                            if ((bundle != null))
                            {
                                bundle.IsEditable = true;
                                bundle.IsSelected = true;
                                gate.IsEditable = true;
                                foreach (Pair<LibraryHasPin, LibraryHasPinAssign> pinAssign in Enumerable.SelectMany<LibraryHasGate, Pair<LibraryHasPin, LibraryHasPinAssign>>(bundle.Gates, a => a.GetPinAssigns()))
                                {
                                    pinAssign.Type1.BackgroundColor = ListViewItemModel.ActiveBackgroundBrush;
                                }
                            }
                        }
                        else
                        {
                            // In a plain group holding zero or one gate, the group itself is
                            // selected; with, say, three gates, only this gate is selected. In
                            // both cases only this gate's pins are highlighted.
                            int num = Enumerable.Count<LibraryHasGate>(Enumerable.OfType<LibraryHasGate>(group.Items));
                            if ((num <= 1))
                            {
                                group.IsSelected = true;
                                group.IsEditable = true;
                                gate.IsEditable = true;
                            }
                            else
                            {
                                gate.IsSelected = true;
                                gate.IsEditable = true;
                            }
                            foreach (Pair<LibraryHasPin, LibraryHasPinAssign> pair6 in gate.GetPinAssigns())
                            {
                                pair6.Type1.BackgroundColor = ListViewItemModel.ActiveBackgroundBrush;
                            }
                        }
                        // For the edited gate, the same SharedPinNo-to-PinNumber visibility copy
                        // runs again after selection, this time enumerating GetPinAssigns afresh
                        // for each pin.
                        if ((gate.SymbolBody != null))
                        {
                            foreach (Pin pin3 in gate.SymbolBody.InnerObjects.GetObjects<Pin>())
                            {
                                string str3 = pin3.SharedPinNo;
                                foreach (Pair<LibraryHasPin, LibraryHasPinAssign> pair7 in gate.GetPinAssigns())
                                {
                                    if ((str3 == pair7.Type1.PinNumber))
                                    {
                                        pair7.Type1.PinVisibleType = pin3.PinVisibleType;
                                    }
                                }
                            }
                        }
                    }
                }
                // Second pass: gates with no symbol take a body from the project library by
                // SymbolPath, or else from a parts file. Both sources are tried only when a
                // ProjectHasLibrary was found.
                foreach (LibraryHasGate gate2 in this._vm.GetLibraryHasGates())
                {
                    Symbol symbol2;
                    if ((object.ReferenceEquals(gate2.SymbolBody, null) && !object.ReferenceEquals(this._vm.ArgProjectHasLibrary, null)))
                    {
                        symbol2 = this._vm.ArgProjectHasLibrary.GetSymbolFromPath(gate2.SymbolPath);
                        if (!object.ReferenceEquals(symbol2, null))
                        {
                            // Clone(true) here, unlike Clone(false) for placed symbols. If the
                            // clone is not a Symbol, SymbolBody is set to null and the parts-file
                            // fallback below runs.
                            Symbol symbol3 = symbol2.Clone(true) as Symbol;
                            if (!object.ReferenceEquals(symbol3, null))
                            {
                                // The copy gets a fresh instance ID and is re-parented to the
                                // edited symbol's library and symbol group and to this gate's ID.
                                symbol3.InstanceID = AbstractHeader.GenerateNewId();
                                symbol3.LibraryInstanceID = this._vm.ArgSymbol.LibraryInstanceID;
                                symbol3.SymbolGroupInstanceID = this._vm.ArgSymbol.SymbolGroupInstanceID;
                                symbol3.GateInstanceID = gate2.InstanceID;
                            }
                            gate2.SymbolBody = symbol3;
                        }
                        if (object.ReferenceEquals(gate2.SymbolBody, null))
                        {
                            // Fallback: reads the symbol from its parts file using the gate's
                            // SymbolPath and SymbolName; if the header or the load yields null,
                            // the gate keeps no body.
                            Renrano.Data.IO.Parts.Header parts = Renrano.Data.IO.Parts.Header.Create(gate2.SymbolPath, gate2.SymbolName);
                            if (!object.ReferenceEquals(parts, null))
                            {
                                symbol2 = Renrano.Data.IO.Parts.DefaultIO.LoadObjectIncludingForce<Symbol>(parts);
                                if (!object.ReferenceEquals(symbol2, null))
                                {
                                    symbol2.InstanceID = AbstractHeader.GenerateNewId();
                                    symbol2.LibraryInstanceID = this._vm.ArgSymbol.LibraryInstanceID;
                                    symbol2.SymbolGroupInstanceID = this._vm.ArgSymbol.SymbolGroupInstanceID;
                                    symbol2.GateInstanceID = gate2.InstanceID;
                                    gate2.SymbolBody = symbol2;
                                }
                            }
                        }
                    }
                }
                // The handler is attached before the DataContext is assigned, so the assignment
                // itself subscribes it to _vm.PropertyChanged.
                this.DataContextChanged += new DependencyPropertyChangedEventHandler(this.window_DataContextChanged);
                base.DataContext = this._vm;
            }
        }

        /// <summary>
        /// The order matters. The inner panel's pair is captured before DeepDispose tears it down.
        /// DataContext is cleared while the handler is still attached, so the handler unsubscribes
        /// from the old view model, and only then is the handler removed.
        /// </summary>
        void IDisposable.Dispose()
        {
            this._libraryAndSymbol = this.ctlInnerPanel.GetLibraryAndSymbol();
            base.DataContext = null;
            this.DataContextChanged -= new DependencyPropertyChangedEventHandler(this.window_DataContextChanged);
            Renrano.Utility.Extension.Visual_.DeepDispose(this);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Restores the selected tab and column widths; each width uses its current value as the
        /// OrDefault fallback when the stored entry is absent or unusable.
        /// </summary>
        protected override void LoadedWindowLayout(Cache state)
        {
            base.LoadedWindowLayout(state);
            if ((this._vm != null))
            {
                TabItemModel model = null;
                string str = state.GetMetaValue(StringTable.GetString(81864));
                if (str == StringTable.GetString(81882))
                {
                    model = this._vm.TabAttribute;
                }
                else if (str == StringTable.GetString(81903))
                {
                    model = this._vm.TabPin;
                }
                else if (str == StringTable.GetString(81894))
                {
                    model = this._vm.TabPinSwap;
                }
                else if (str == StringTable.GetString(81917))
                {
                    model = this._vm.TabPinAssign;
                }
                else if (str == StringTable.GetString(81422))
                {
                    model = this._vm.TabSpice;
                }
                else if (str == StringTable.GetString(81415))
                {
                    model = this._vm.TabVariation;
                }
                // An unknown or missing stored tab, or a collapsed one, leaves the tab selection
                // as it is; otherwise exactly one tab ends up selected.
                if (((model != null) && (model.Visibility != Visibility.Collapsed)))
                {
                    foreach (TabItemModel model3 in new TabItemModel[] { this._vm.TabAttribute, this._vm.TabPin, this._vm.TabPinSwap, this._vm.TabPinAssign, this._vm.TabSpice, this._vm.TabVariation })
                    {
                        model3.IsSelected = model3 == model;
                    }
                }
                this._vm.AttrName.Width = state.GetMetaValue(StringTable.GetString(81432)).OrDefault<double>(this._vm.AttrName.Width);
                this._vm.AttrValue.Width = state.GetMetaValue(StringTable.GetString(81451)).OrDefault<double>(this._vm.AttrValue.Width);
                this._vm.AttrVisible.Width = state.GetMetaValue(StringTable.GetString(81467)).OrDefault<double>(this._vm.AttrVisible.Width);
                this._vm.PinNumber.Width = state.GetMetaValue(StringTable.GetString(81481)).OrDefault<double>(this._vm.PinNumber.Width);
                this._vm.PinName.Width = state.GetMetaValue(StringTable.GetString(81497)).OrDefault<double>(this._vm.PinName.Width);
                this._vm.PinVisible.Width = state.GetMetaValue(StringTable.GetString(81515)).OrDefault<double>(this._vm.PinVisible.Width);
                this._vm.PinSwap.Width = state.GetMetaValue(StringTable.GetString(81528)).OrDefault<double>(this._vm.PinSwap.Width);
                this._vm.PinConnect.Width = state.GetMetaValue(StringTable.GetString(81546)).OrDefault<double>(this._vm.PinConnect.Width);
                this._vm.PinAssignGate.Width = state.GetMetaValue(StringTable.GetString(81563)).OrDefault<double>(this._vm.PinAssignGate.Width);
                this._vm.PinAssignPinNumber.Width = state.GetMetaValue(StringTable.GetString(81575)).OrDefault<double>(this._vm.PinAssignPinNumber.Width);
                this._vm.PinSpiceOrder.Width = state.GetMetaValue(StringTable.GetString(81612)).OrDefault<double>(this._vm.PinSpiceOrder.Width);
                this._vm.PinAllowableVoltage.Width = state.GetMetaValue(StringTable.GetString(81624)).OrDefault<double>(this._vm.PinAllowableVoltage.Width);
            }
        }

        /// <summary>
        /// Writes this dialog's entries first and then lets the base class save its own layout.
        /// </summary>
        protected override void SavedWindowLayout(Cache state)
        {
            if ((this._vm != null))
            {
                // Stores the Pin tab's selected flag as its own entry, separate from the tab name
                // written below.
                state.SetMetaValue(StringTable.GetString(81662), this._vm.TabPin.IsSelected.ToStringOrNull());
                string str = null;
                // Checks run in order, so if several tabs report IsSelected the last one checked
                // wins; with none selected, null is stored.
                if (this._vm.TabAttribute.IsSelected)
                {
                    str = StringTable.GetString(81164);
                }
                if (this._vm.TabPin.IsSelected)
                {
                    str = StringTable.GetString(81153);
                }
                if (this._vm.TabPinSwap.IsSelected)
                {
                    str = StringTable.GetString(81176);
                }
                if (this._vm.TabPinAssign.IsSelected)
                {
                    str = StringTable.GetString(81199);
                }
                if (this._vm.TabSpice.IsSelected)
                {
                    str = StringTable.GetString(81184);
                }
                if (this._vm.TabVariation.IsSelected)
                {
                    str = StringTable.GetString(81209);
                }
                state.SetMetaValue(StringTable.GetString(81226), str);
                state.SetMetaValue(StringTable.GetString(81244), this._vm.AttrName.Width.ToStringOrNull());
                state.SetMetaValue(StringTable.GetString(81263), this._vm.AttrValue.Width.ToStringOrNull());
                state.SetMetaValue(StringTable.GetString(81279), this._vm.AttrVisible.Width.ToStringOrNull());
                state.SetMetaValue(StringTable.GetString(81293), this._vm.PinNumber.Width.ToStringOrNull());
                state.SetMetaValue(StringTable.GetString(81309), this._vm.PinName.Width.ToStringOrNull());
                state.SetMetaValue(StringTable.GetString(81327), this._vm.PinVisible.Width.ToStringOrNull());
                state.SetMetaValue(StringTable.GetString(81340), this._vm.PinSwap.Width.ToStringOrNull());
                state.SetMetaValue(StringTable.GetString(81358), this._vm.PinConnect.Width.ToStringOrNull());
                state.SetMetaValue(StringTable.GetString(81375), this._vm.PinAssignGate.Width.ToStringOrNull());
                state.SetMetaValue(StringTable.GetString(81387), this._vm.PinAssignPinNumber.Width.ToStringOrNull());
                state.SetMetaValue(StringTable.GetString(81392), this._vm.PinSpiceOrder.Width.ToStringOrNull());
                state.SetMetaValue(StringTable.GetString(80924), this._vm.PinAllowableVoltage.Width.ToStringOrNull());
            }
            base.SavedWindowLayout(state);
        }

        protected override void LoadedWindowPositionLayout(Cache state)
        {
            base.LoadedWindowPositionLayout(state);
            if ((this._vm == null))
            {
                return;
            }
            // The grid column lengths are kept as strings and fall back to the current value when
            // no entry is stored.
            this._vm.GridLength_column1 = state.GetMetaValue(StringTable.GetString(80930)).OrDefault<string>(this._vm.GridLength_column1);
            this._vm.GridLength_column2 = state.GetMetaValue(StringTable.GetString(80945)).OrDefault<string>(this._vm.GridLength_column2);
        }

        protected override void SavedWindowPositionLayout(Cache state)
        {
            if ((this._vm != null))
            {
                state.SetMetaValue(StringTable.GetString(80988), this._vm.GridLength_column1);
                state.SetMetaValue(StringTable.GetString(81003), this._vm.GridLength_column2);
            }
            base.SavedWindowPositionLayout(state);
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// With no view model, CanExecute is left unset, so OK stays disabled.
        /// </summary>
        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((this._vm != null))
            {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// OK first lets the inner panel veto the save. If the trimmed Reference attribute differs
        /// from the library's reference, the user is asked, the SetReference command runs, and the
        /// selection is rebuilt before closing. Otherwise the dialog closes with DialogResult true.
        /// </summary>
        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            if (this._vm != null)
            {
                if (this.ctlInnerPanel.Confirm_BeforeSave())
                {
                    // The comparison uses the trimmed value, so " R1 " equals a stored "R1" and
                    // asks nothing.
                    string b = this._vm.Attribute_Reference.Value.ToTrimOrEmpty();
                    if ((!object.ReferenceEquals(this._vm.ArgLibrary, null) && !object.ReferenceEquals(this._vm.ArgSymbol, null))
                        && ((this._vm.ArgLibrary.Reference != b) && !object.ReferenceEquals(this._vm.ArgIDataCore, null)))
                    {
                        if (Renrano.Utility.Dialog.MessageDialog.Show(System.Renrano_.Message(System.LM.Message.Message443), Renrano.Utility.Dialog.MessageDialog.CaptionType.None, MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                        {
                            return;
                        }
                        CommandResponse response = this._vm.ArgIDataCore.CommandManager.Commands.SetReference.Exucecute(this._vm.ArgSymbol.ID, b);
                        if (!object.ReferenceEquals(response, null))
                        {
                            // A Cancel result means the reference change was stopped, so the dialog
                            // stays open and the selection is left as it was.
                            if (response.Result == OperationResult.Cancel)
                            {
                                return;
                            }
                            // The selected keys are copied out first because the dictionary is
                            // cleared before each object is selected again through SelectObject.
                            List<int> list = new List<int>();
                            foreach (int num in this._vm.ArgIDataCore.TempDataManager.SelectedObjects.Keys)
                            {
                                list.Add(num);
                            }
                            this._vm.ArgIDataCore.TempDataManager.SelectedObjects.Clear();
                            foreach (int num2 in list)
                            {
                                this._vm.ArgIDataCore.CommandManager.Commands.SelectObject.Exucecute(num2);
                            }
                            this._vm.ArgIDataCore.CommandManager.Commands.Refresh.Exucecute();
                            // Setting DialogResult closes the modal window; false reports it as
                            // not accepted, although the reference command has already been
                            // applied. A null response instead falls through to true.
                            base.DialogResult = false;
                            return;
                        }
                    }
                    base.DialogResult = true;
                }
            }
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            if ((this._vm != null))
            {
                e.CanExecute = true;
            }
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            // With no Prev the window closes at once; otherwise it closes only if the user
            // confirms with OK.
            if (((this._vm.Prev == null) || (MessageDialog.Show(System.LM.GetResource(System.LM.Message.Message515), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Default, MessageBoxButton.OKCancel) == MessageBoxResult.OK)))
            {
                base.Close();
            }
        }

        /// <summary>
        /// Routes through the OK routed command aimed at this window, so the same CanExecute and
        /// Executed bindings apply; the return value is false in every case.
        /// </summary>
        public override bool DoOk()
        {
            Commands.OK.Execute(null, this);
            return false;
        }

        public override bool DoCancel()
        {
            Commands.Cancel.Execute(null, this);
            return false;
        }

        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Detaches from the outgoing view model so it no longer holds this window's handler.
            if ((e.OldValue is EditLibraryViewModel model2))
            {
                model2.PropertyChanged -= new PropertyChangedEventHandler(this._vm_PropertyChanged);
            }
            if ((e.NewValue is EditLibraryViewModel model))
            {
                // Removing before adding keeps the handler from being attached twice if the same
                // model is set again.
                model.PropertyChanged -= new PropertyChangedEventHandler(this._vm_PropertyChanged);
                model.PropertyChanged += new PropertyChangedEventHandler(this._vm_PropertyChanged);
            }
        }

        public Pair<Library, Symbol> GetLibraryAndSymbol()
        {
            // After Dispose this returns the pair captured then; before it, the inner panel is
            // asked live.
            return (this._libraryAndSymbol ?? this.ctlInnerPanel.GetLibraryAndSymbol());
        }

        /// <summary>
        /// Forwards IDialog's result to the Window's own DialogResult, so setting it closes a modal
        /// dialog just as the OK handler does.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return base.DialogResult;
            }
            set
            {
                base.DialogResult = value;
            }
        }
    }
}
