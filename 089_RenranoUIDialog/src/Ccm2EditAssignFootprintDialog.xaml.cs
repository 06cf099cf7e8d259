/*
 * Hosts a dialog that edits a newly created library held in memory. Each constructor runs
 * _initialize, which builds a library object with a fresh id, loads its body, wraps it in a view
 * model, loads any missing gate symbols, collapses all six tabs and sets the view model as
 * DataContext. The layout overrides read and write the selected tab, the column widths and two
 * grid lengths through Cache metadata, and each returns early unless DataContext is an
 * EditLibraryViewModel. OK and Cancel run through routed command bindings: OK sets DialogResult to
 * true, while Cancel may ask for confirmation before closing.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data.Extension;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Data.Web;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Window;
using Renrano.Utility.Extension;
using System.IO;
using System.Windows.Interop;
using Renrano.Interface.UI;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.UI.Dialog;

namespace Renrano.UI.Dialog {
    /// <summary>
    /// Ccm2EditAssignFootprintDialog.xaml 
    /// </summary>
    public partial class Ccm2EditAssignFootprintDialog : RenranoWindow, IDisposable, ICcm2EditAssignFootprintDialog {

        #region コンストラクタ

        /// <summary>
        /// Used without a main frame. ArgIRenranoWindow is then null.
        /// </summary>
        public Ccm2EditAssignFootprintDialog() {
            // InitializeComponent runs first so the XAML elements exist before _initialize assigns
            // the DataContext they bind to.
            InitializeComponent();
            _initialize(null);
        }

        /// <summary>
        /// The given main frame ends up in the view model's ArgIRenranoWindow; the parameterless
        /// constructor passes null instead.
        /// </summary>
        public Ccm2EditAssignFootprintDialog(IRenranoWindow main_frame) {
            InitializeComponent();
            _initialize(main_frame);
        }
        
        #endregion

        #region インタフェース

        /// <summary>
        /// Explicit IDialog implementation that forwards to Window.DialogResult, so callers using
        /// the interface read and write the same value as the window itself.
        /// </summary>
        Nullable<bool> IDialog.DialogResult {
            set {
                this.DialogResult = value;
            }
            get {
                return this.DialogResult;
            }
        }

        #endregion

        #region プロパティ呼び出し

        /// <summary>
        /// ライブラリを取得
        /// </summary>
        /// <returns></returns>
        public Renrano.Data.Library GetFixLibrary() {
            // The null-conditional gives null when the inner panel has no library and symbol pair;
            // otherwise the pair's Type1 is returned.
            return this.ctlInnerPanel.GetLibraryAndSymbol()?.Type1;
        }

        #endregion

        public void Dispose() {
            // Clearing DataContext removes the window's reference to the view model, which
            // detaches the bindings built on it.
            base.DataContext = null;
        }
        protected override void OnClosed(EventArgs e) {
            base.OnClosed(e);
        }

        protected override void LoadedWindowLayout(Cache state) {
            base.LoadedWindowLayout(state);
            // The base layout is applied before this guard, so it still runs when the view model
            // is of another type.
            if (!(this.DataContext is EditLibraryViewModel vm)) return;

            {
                TabItemModel tmp = null;
                // A missing or unknown stored name matches no case, leaves tmp null, and the
                // current tab selection stays as it is.
                switch (state.GetMetaValue("TabSelected")) {
                    case "TabAttribute":
                        tmp = vm.TabAttribute;
                        break;
                    case "TabPin":
                        tmp = vm.TabPin;
                        break;
                    case "TabPinSwap":
                        tmp = vm.TabPinSwap;
                        break;
                    case "TabPinAssign":
                        tmp = vm.TabPinAssign;
                        break;
                    case "TabSpice":
                        tmp = vm.TabSpice;
                        break;
                    case "TabVariation":
                        tmp = vm.TabVariation;
                        break;
                }
                // A restored tab is selected only while it is visible. Because _initialize
                // collapses all six tabs, this block changes nothing unless a tab is made visible
                // again later.
                if (tmp != null && tmp.Visibility != Visibility.Collapsed) {
                    // Setting IsSelected on every tab leaves exactly the restored tab selected and
                    // all others deselected.
                    foreach (var elem in new[] { vm.TabAttribute, vm.TabPin, vm.TabPinSwap, vm.TabPinAssign, vm.TabSpice, vm.TabVariation }) {
                        elem.IsSelected = (elem == tmp);
                    }
                }
            }
            // Each column width is read under its own key, and the current width is passed to
            // OrDefault as the fallback.
            vm.AttrName.Width = state.GetMetaValue("AttrName").OrDefault(vm.AttrName.Width);
            vm.AttrValue.Width = state.GetMetaValue("AttrValue").OrDefault(vm.AttrValue.Width);
            vm.AttrVisible.Width = state.GetMetaValue("AttrVisible").OrDefault(vm.AttrVisible.Width);
            vm.PinNumber.Width = state.GetMetaValue("PinNumber").OrDefault(vm.PinNumber.Width);
            vm.PinName.Width = state.GetMetaValue("PinName").OrDefault(vm.PinName.Width);
            vm.PinVisible.Width = state.GetMetaValue("PinVisible").OrDefault(vm.PinVisible.Width);
            vm.PinSwap.Width = state.GetMetaValue("PinSwap").OrDefault(vm.PinSwap.Width);
            vm.PinConnect.Width = state.GetMetaValue("PinConnect").OrDefault(vm.PinConnect.Width);
            vm.PinAssignGate.Width = state.GetMetaValue("PinAssignGate").OrDefault(vm.PinAssignGate.Width);
            vm.PinAssignPinNumber.Width = state.GetMetaValue("PinAssignPinNumber").OrDefault(vm.PinAssignPinNumber.Width);
            vm.PinSpiceOrder.Width = state.GetMetaValue("PinSpiceOrder").OrDefault(vm.PinSpiceOrder.Width);
            vm.PinAllowableVoltage.Width = state.GetMetaValue("PinAllowableVoltage").OrDefault(vm.PinAllowableVoltage.Width);
        }

        protected override void SavedWindowLayout(Cache state) {
            if(!(this.DataContext is EditLibraryViewModel vm)) return;

            state.SetMetaValue("TabSelected", vm.TabPin.IsSelected.ToStringOrNull());
            // The checks run in a fixed order, so if several tabs report IsSelected the last one
            // checked wins, for example TabVariation over TabPin. When no tab is selected, null is
            // stored.
            string tab_selected = null;
            if(vm.TabAttribute.IsSelected) tab_selected = "TabAttribute";
            if(vm.TabPin.IsSelected) tab_selected = "TabPin";
            if(vm.TabPinSwap.IsSelected) tab_selected = "TabPinSwap";
            if(vm.TabPinAssign.IsSelected) tab_selected = "TabPinAssign";
            if(vm.TabSpice.IsSelected) tab_selected = "TabSpice";
            if(vm.TabVariation.IsSelected) tab_selected = "TabVariation";
            state.SetMetaValue("TabSelected", tab_selected);
            state.SetMetaValue("AttrName", vm.AttrName.Width.ToStringOrNull());
            state.SetMetaValue("AttrValue", vm.AttrValue.Width.ToStringOrNull());
            state.SetMetaValue("AttrVisible", vm.AttrVisible.Width.ToStringOrNull());
            state.SetMetaValue("PinNumber", vm.PinNumber.Width.ToStringOrNull());
            state.SetMetaValue("PinName", vm.PinName.Width.ToStringOrNull());
            state.SetMetaValue("PinVisible", vm.PinVisible.Width.ToStringOrNull());
            state.SetMetaValue("PinSwap", vm.PinSwap.Width.ToStringOrNull());
            state.SetMetaValue("PinConnect", vm.PinConnect.Width.ToStringOrNull());
            state.SetMetaValue("PinAssignGate", vm.PinAssignGate.Width.ToStringOrNull());
            state.SetMetaValue("PinAssignPinNumber", vm.PinAssignPinNumber.Width.ToStringOrNull());
            state.SetMetaValue("PinSpiceOrder", vm.PinSpiceOrder.Width.ToStringOrNull());
            state.SetMetaValue("PinAllowableVoltage", vm.PinAllowableVoltage.Width.ToStringOrNull());

            // The base save runs after this method's own values are written, the reverse of the
            // load order, where the base runs first.
            base.SavedWindowLayout(state);
        }
        protected override void LoadedWindowPositionLayout(Cache state) {
            base.LoadedWindowPositionLayout(state);

            if(!(this.DataContext is EditLibraryViewModel vm)) return;

            // The two grid lengths are restored only after the base position layout has been
            // applied.
            vm.GridLength_column1 = state.GetMetaValue("GridLength_column1").OrDefault(vm.GridLength_column1);
            vm.GridLength_column2 = state.GetMetaValue("GridLength_column2").OrDefault(vm.GridLength_column2);
        }

        protected override void SavedWindowPositionLayout(Cache state) {
            if(!(this.DataContext is EditLibraryViewModel vm)) return;

            // The grid lengths are passed to SetMetaValue as they are, without the ToStringOrNull
            // conversion used for the column widths.
            state.SetMetaValue("GridLength_column1", vm.GridLength_column1);
            state.SetMetaValue("GridLength_column2", vm.GridLength_column2);

            base.SavedWindowPositionLayout(state);
        }

        public override bool DoOk() {
            // Executing the routed command with this window as target sends the call through
            // CommandBinding_CanOK and CommandBinding_DoOK. The method returns false whatever the
            // command did.
            Commands.OK.Execute(null, this);
            return false;
        }

        public override bool DoCancel() {
            // Like DoOk, this routes through the Cancel bindings so the confirmation check
            // applies, and it always returns false.
            Commands.Cancel.Execute(null, this);
            return false;
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e) {
            if (!(this.DataContext is EditLibraryViewModel vm)) return;
            // If the guard returns early, CanExecute keeps its default of false, which disables OK
            // without a matching view model.
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e) {
            if (!(this.DataContext is EditLibraryViewModel vm)) return;
            // Setting DialogResult on a window shown with ShowDialog also closes it.
            this.DialogResult = true;
        }

        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e) {
            if (!(this.DataContext is EditLibraryViewModel vm)) return;
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e) {
            if (!(this.DataContext is EditLibraryViewModel vm)) return;
            // A confirmation is shown only when vm.Prev is set; any answer other than OK leaves
            // the dialog open.
            if (vm.Prev != null) {
                if (MessageDialog.Show(LM.GetResource(LM.Message.OK), MessageDialog_CaptionType.Warning, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                    return;
            }
            // The window closes without setting DialogResult, so a ShowDialog caller receives
            // false.
            this.Close();

        }

        private void _initialize(IRenranoWindow main_frame) {

            // The header combines the local spatial type, the libraries subtype and a newly
            // generated id, so each dialog instance works on its own library object.
            Renrano.Data.Web.Library lib = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.local, Renrano.Data.IO.Parts.Header.SubTypes.libraries,
                AbstractHeader.GenerateNewId(), null).CreateNotFoundObject() as Renrano.Data.Web.Library;
            lib.Name = StringTable.GetString(65145);

            // If this load returns null or something that is not a Data.Library, the forced load
            // below is used instead.
            var lib_load = lib.LoadBodyToEditOrPlace(null) as Renrano.Data.Library;
            if (lib_load == null)
                lib_load = lib.LoadObjectIncludingForce<Renrano.Data.Library>(null);

            // The view model is built from the loaded library, and the window reference may be
            // null when the parameterless constructor was used.
            var vm = Renrano.UI.Dialog.PartsObjects.Ccm2EditAssignFootprintViewModel.DeserializeLibrary(lib_load);
            vm.ArgIRenranoWindow = main_frame;
            // Each gate whose SymbolBody is null gets the symbol loaded from its SymbolPath, so
            // later code finds a body on every gate.
            foreach(var s in vm.GetLibraryHasGates()) {
                if(s.SymbolBody == null)
                    s.SymbolBody = Renrano.Data.IO.Parts.DefaultIO.LoadObjectIncludingForce<Renrano.Data.Symbol>(Renrano.Data.IO.Parts.Header.Create(s.SymbolPath, null));
            }

            //このシーンでは非表示に
            vm.TabPin.Visibility = System.Windows.Visibility.Collapsed;
            vm.TabPinAssign.Visibility = System.Windows.Visibility.Collapsed;
            vm.TabPinSwap.Visibility = System.Windows.Visibility.Collapsed;
            vm.TabAttribute.Visibility = System.Windows.Visibility.Collapsed;
            vm.TabSpice.Visibility = System.Windows.Visibility.Collapsed;
            vm.TabVariation.Visibility = System.Windows.Visibility.Collapsed;
            vm.IsZeus = true;

            // ArgLibrary holds the same lib_load instance that the view model was deserialized
            // from.
            vm.ArgLibrary = lib_load;

            vm.IsNewStar = true;

            // DataContext is assigned last, so the bindings and the type guards in the other
            // methods only see the view model once it is fully set up.
            this.DataContext = vm;
        }
    }
}
