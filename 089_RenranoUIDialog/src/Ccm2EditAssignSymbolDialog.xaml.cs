/*
 * Sets up a modal dialog for editing a new library. It builds a not-found library object with a
 * freshly generated id, loads it for editing, wraps it in a Ccm2EditAssignSymbolViewModel and
 * makes that the DataContext. The layout save overrides write the selected tab, grid column widths
 * and two splitter widths into a Data.Web.Cache under fixed meta keys, and the load overrides read
 * the same keys back, so the key strings must match on both sides. Every layout override and
 * command handler acts only when the DataContext is an EditLibraryViewModel. OK sets DialogResult,
 * while Cancel may ask for confirmation before closing.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.PartsObjects;
using Library = Renrano.Data.Library;
using Symbol = Renrano.Data.Symbol;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.IO;
using System.Windows;
using System.Windows.Input;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 外部部品作成モーダルダイアログ
    /// </summary>
    public partial class Ccm2EditAssignSymbolDialog : RenranoWindow, IDisposable, ICcm2EditAssignSymbolDialog
    {
        #region Constructor

        public Ccm2EditAssignSymbolDialog()
        {
            InitializeComponent();
            // Without an owner window, the view model's ArgIRenranoWindow is left null.
            _initialize(null);
        }
        public Ccm2EditAssignSymbolDialog(IRenranoWindow main_frame)
        {
            InitializeComponent();
            _initialize(main_frame);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// 指定したパーツライブラリ/シンボルを格納する
        /// </summary>
        /// <param name="main_frame">メインウインドウ</param>
        private void _initialize(IRenranoWindow main_frame)
        {
            // Builds a local, library-type header with a newly generated id and turns it into a
            // not-found object, which then serves as the body of a library that does not exist
            // yet.
            var body = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.local, Renrano.Data.IO.Parts.Header.SubTypes.libraries, Renrano.Data.Web.AbstractHeader.GenerateNewId(), null).CreateNotFoundObject() as Renrano.Data.Web.Library;
            body.Name = "ライブラリ新規編集";

            // First tries the edit/place load; when that does not yield a Library, the forced load
            // below supplies it instead.
            Library library = body.LoadBodyToEditOrPlace() as Library;
            if (library == null)
            {
                library = body.LoadObjectIncludingForce<Library>();
            }
            Ccm2EditAssignSymbolViewModel vm = Ccm2EditAssignSymbolViewModel.DeserializeLibrary(library);
            vm.ArgIRenranoWindow = main_frame;
            // Gates whose symbol is not loaded yet get it loaded by header from their SymbolPath;
            // gates that already carry a SymbolBody keep it.
            foreach (var gate in vm.GetLibraryHasGates())
            {
                if (gate.SymbolBody == null)
                    gate.SymbolBody = Renrano.Data.IO.Parts.DefaultIO.LoadObjectIncludingForce<Symbol>(Renrano.Data.IO.Parts.Header.Create(gate.SymbolPath));
            }
            // Attribute and Spice are hidden and Pin is preselected; LoadedWindowLayout will not
            // reselect a collapsed tab, so a saved Attribute or Spice selection cannot override
            // this.
            vm.TabAttribute.Visibility = Visibility.Collapsed;
            vm.TabSpice.Visibility = Visibility.Collapsed;
            vm.TabPin.IsSelected = true;
            vm.IsZeus = true;
            vm.ArgLibrary = library;
            vm.IsNewStar = true;
            // DataContext is assigned last, so bindings resolve against the fully configured view
            // model.
            DataContext = vm;

        }

        #endregion

        #region Overrided Methods
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }
        protected override void LoadedWindowLayout(Data.Web.Cache state)
        {
            // The base layout is restored first, then the tab selection and column widths written
            // by SavedWindowLayout.
            base.LoadedWindowLayout(state);

            if (DataContext is EditLibraryViewModel vm)
            {
                TabItemModel selected_tab = null;
                // A missing or unknown tab name matches no case and leaves selected_tab null,
                // which keeps the current selection.
                switch (state.GetMetaValue("Selected Tab"))
                {
                    case "Tab Attribute": selected_tab = vm.TabAttribute; break;
                    case "Tab Pin": selected_tab = vm.TabPin; break;
                    case "Tab Pin Swap": selected_tab = vm.TabPinSwap; break;
                    case "Tab Pin Assign": selected_tab = vm.TabPinAssign; break;
                    case "Tab Spice": selected_tab = vm.TabSpice; break;
                    case "Tab Variation": selected_tab = vm.TabVariation; break;
                }

                // Example: a saved "Tab Spice" resolves to TabSpice, but _initialize collapsed it,
                // so nothing changes and TabPin stays selected; otherwise only the chosen tab of
                // the six ends up selected.
                if (selected_tab != null && selected_tab.Visibility != Visibility.Collapsed)
                {
                    foreach (var item in new TabItemModel[] { vm.TabAttribute, vm.TabPin, vm.TabPinSwap, vm.TabPinAssign, vm.TabSpice, vm.TabVariation })
                    {
                        item.IsSelected = ReferenceEquals(item, selected_tab);
                    }
                }

                // Each width passes the current width to OrDefault as the fallback, and each key
                // must equal the one written in SavedWindowLayout.
                vm.AttrName.Width = state.GetMetaValue("Width of AttrName").OrDefault(vm.AttrName.Width);
                vm.AttrValue.Width = state.GetMetaValue("Width of AttrValue").OrDefault(vm.AttrValue.Width);
                vm.AttrVisible.Width = state.GetMetaValue("Width of AttrVisible").OrDefault(vm.AttrVisible.Width);

                vm.PinNumber.Width = state.GetMetaValue("Width of PinNumber").OrDefault(vm.PinNumber.Width);
                vm.PinName.Width = state.GetMetaValue("Width of PinName").OrDefault(vm.PinName.Width);
                vm.PinVisible.Width = state.GetMetaValue("Width of PinVisible").OrDefault(vm.PinVisible.Width);
                vm.PinSwap.Width = state.GetMetaValue("Width of PinSwap").OrDefault(vm.PinSwap.Width);
                vm.PinConnect.Width = state.GetMetaValue("Width of PinConnect").OrDefault(vm.PinConnect.Width);
                vm.PinAssignGate.Width = state.GetMetaValue("Width of PinAssignGate").OrDefault(vm.PinAssignGate.Width);
                vm.PinAssignPinNumber.Width = state.GetMetaValue("Width of PinAssignPinNumber").OrDefault(vm.PinAssignPinNumber.Width);
                vm.PinSpiceOrder.Width = state.GetMetaValue("Width of PinSpiceOrder").OrDefault(vm.PinSpiceOrder.Width);
                vm.PinAllowableVoltage.Width = state.GetMetaValue("Width of PinAllowableVoltage").OrDefault(vm.PinAllowableVoltage.Width);

            }
        }
        protected override void SavedWindowLayout(Data.Web.Cache state)
        {
            // Values are written into state before the base save runs.
            if (DataContext is EditLibraryViewModel vm)
            {
                state.SetMetaValue("TabPin.IsSelected", vm.TabPin.IsSelected.ToStringOrNull());

                // The checks are not exclusive: if several tabs report IsSelected, the last one
                // checked wins; if none does, null is stored and LoadedWindowLayout then leaves
                // the selection alone.
                string selected_tab = null;
                if (vm.TabAttribute.IsSelected) selected_tab = "Tab Attribute";
                if (vm.TabPin.IsSelected) selected_tab = "Tab Pin";
                if (vm.TabPinSwap.IsSelected) selected_tab = "Tab Pin Swap";
                if (vm.TabPinAssign.IsSelected) selected_tab = "Tab Pin Assign";
                if (vm.TabSpice.IsSelected) selected_tab = "Tab Spice";
                if (vm.TabVariation.IsSelected) selected_tab = "Tab Variation";
                state.SetMetaValue("Selected Tab", selected_tab);

                state.SetMetaValue("Width of AttrName", vm.AttrName.Width.ToStringOrNull());
                state.SetMetaValue("Width of AttrValue", vm.AttrValue.Width.ToStringOrNull());
                state.SetMetaValue("Width of AttrVisible", vm.AttrVisible.Width.ToStringOrNull());

                state.SetMetaValue("Width of PinNumber", vm.PinNumber.Width.ToStringOrNull());
                state.SetMetaValue("Width of PinName", vm.PinName.Width.ToStringOrNull());
                state.SetMetaValue("Width of PinVisible", vm.PinVisible.Width.ToStringOrNull());
                state.SetMetaValue("Width of PinSwap", vm.PinSwap.Width.ToStringOrNull());
                state.SetMetaValue("Width of PinConnect", vm.PinConnect.Width.ToStringOrNull());
                state.SetMetaValue("Width of PinAssignGate", vm.PinAssignGate.Width.ToStringOrNull());
                state.SetMetaValue("Width of PinAssignPinNumber", vm.PinAssignPinNumber.Width.ToStringOrNull());
                state.SetMetaValue("Width of PinSpiceOrder", vm.PinSpiceOrder.Width.ToStringOrNull());
                state.SetMetaValue("Width of PinAllowableVoltage", vm.PinAllowableVoltage.Width.ToStringOrNull());

            }
            base.SavedWindowLayout(state);
        }

        protected override void LoadedWindowPositionLayout(Data.Web.Cache state)
        {
            base.LoadedWindowPositionLayout(state);

            if (DataContext is EditLibraryViewModel vm)
            {
                // Splitter widths belong to the position layout, separate from the column widths,
                // and use keys shared with SavedWindowPositionLayout.
                vm.GridLength_column1 = state.GetMetaValue("Width of Name and Alias").OrDefault(vm.GridLength_column1);
                vm.GridLength_column2 = state.GetMetaValue("Width of Library and Symbol").OrDefault(vm.GridLength_column2);
            }
        }
        protected override void SavedWindowPositionLayout(Data.Web.Cache state)
        {
            if (DataContext is EditLibraryViewModel vm)
            {
                state.SetMetaValue("Width of Name and Alias", vm.GridLength_column1);
                state.SetMetaValue("Width of Library and Symbol", vm.GridLength_column2);
            }
            base.SavedWindowPositionLayout(state);
        }

        #endregion

        #region ICcm2EditAssignSymbolDialog のメンバ
        /// <summary>
        /// OK ボタンが押されたことと同等の処理を行う
        /// </summary>
        public override bool DoOk()
        {
            // Raises the same OK command as the button with this window as target, so the window's
            // command bindings decide the outcome; the return value is false whatever the command
            // does.
            PartsObjects.Commands.OK.Execute(null, this);
            return false;
        }

        /// <summary>
        /// Cancel ボタンが押されたことと同等の処理を行う
        /// </summary>
        public override bool DoCancel()
        {
            // Raises the Cancel command the same way; the return value is false regardless.
            PartsObjects.Commands.Cancel.Execute(null, this);
            return false;
        }
        #endregion

        #region クロスリファレンス対応機能

        /// <summary>
        /// 指定したライブラリ/シンボルを返す
        /// </summary>
        /// <returns>外部部品のパーツライブラリ/シンボル</returns>
        public Library GetFixLibrary()
        {
            // Takes the first element of the pair reported by the inner panel; a null pair returns
            // null.
            var pair = ctlInnerPanel.GetLibraryAndSymbol();
            return pair?.Type1;
        }

        #endregion

        #region CommandBindings

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // When the DataContext is not an EditLibraryViewModel, CanExecute keeps its default of
            // false and the command stays disabled.
            if (!(DataContext is EditLibraryViewModel)) return;
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditLibraryViewModel)) return;
            // Setting DialogResult closes the dialog when it was shown with ShowDialog.
            DialogResult = true;
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            if (!(DataContext is EditLibraryViewModel)) return;
            e.CanExecute = true;
        }
        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is EditLibraryViewModel vm)) return;
            // When vm.Prev is set, the user is asked to confirm first; any answer but OK aborts
            // and the dialog stays open.
            if (vm.Prev != null)
            {
                if (MessageDialog.Show(LM.GetResource(LM.Message.Feedback_683), 0, MessageBoxButton.OKCancel) != MessageBoxResult.OK) return;
            }
            // Close is used without setting DialogResult, so a modal caller gets false.
            Close();
        }
        #endregion

        #region IDisposable

        public void Dispose()
        {
            // Disposal only detaches the view model; it does not dispose it.
            DataContext = null;
        }

        #endregion
    }
}
