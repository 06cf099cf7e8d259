/*
 * Shows the component, net and other entries of a PCBDirection setting as three editable list
 * views and writes them back on save. Either constructor gathers candidate references and net
 * names from its host, picks a default color and icons, then calls Initialize. Initialize loads
 * the current entries through ReadDefault and wires the add and delete commands, the sorting and
 * the Delete-key handlers. Rows are BindWrapper objects whose PropertyChanged feeds
 * bind_PropertyChanged, so any cell edit, add or delete raises the panel's own change
 * notification. SaveDefault empties the three PCBDirection lists, refills them from the wrapped
 * objects and announces the change.
 */
namespace Renrano.UI.Dialog.SystemSetting.SettingPanel {
    public
    partial class PCBDirectionSettingPanel : AbstractSettingPanel, System.IDisposable {
        /// <summary>
        /// Rows of the component list. Each wrapper holds a PCBDirectionComponent and reports its
        /// edits to bind_PropertyChanged. The collection is assigned only in Initialize.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionComponent>> componentDirections;
        private System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionNet>> netDirections;
        private System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionOther>> otherDirections;
        /// <summary>
        /// One sort helper per list view, created in Initialize for ctlComponent, ctlNet and
        /// ctlOther.
        /// </summary>
        private Renrano.Utility.Wpf.GridViewSortHelper componentSortHelper;
        private Renrano.Utility.Wpf.GridViewSortHelper netSortHelper;
        private Renrano.Utility.Wpf.GridViewSortHelper otherSortHelper;
        /// <summary>
        /// The settings object taken from the host. ReadDefault reads from it, and SaveDefault
        /// clears and refills its lists in place rather than replacing the object.
        /// </summary>
        private Renrano.Data.PCBDirection pcbDirection;
        
        /// <summary>
        /// Static, so the value stored through SelectedIndex is shared by every instance of the
        /// panel. A newly built panel starts from the index that any earlier one stored last.
        /// </summary>
        private static int lastSelectedIndex;
        
        /// <summary>
        /// Handed to every color combo box in color_Loaded. The project constructor takes the
        /// schematic signal wire color; the PCB constructor takes the rat layer color.
        /// </summary>
        private uint defaultColor;
        
        /// <summary>
        /// Read by bindings through DataContext. The setter raises no change notification, so the
        /// collection is assigned in Initialize before DataContext is set.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionComponent>> ComponentDirections {
            get {
                return componentDirections;
            }
            private set {
                componentDirections = value;
            }
        }
        
        public System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionNet>> NetDirections {
            get {
                return netDirections;
            }
            private set {
                netDirections = value;
            }
        }
        
        public System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionOther>> OtherDirections {
            get {
                return otherDirections;
            }
            private set {
                otherDirections = value;
            }
        }
        
        /// <summary>
        /// Candidate references offered by DoAddComponent's pick list; the constructor fills it,
        /// removes duplicates and sorts it.
        /// </summary>
        private System.Collections.Generic.List<string> references = new System.Collections.Generic.List<string>();
        
        /// <summary>
        /// Candidate net names offered by DoAddNet's pick list, sorted by the constructor.
        /// </summary>
        private System.Collections.Generic.List<string> netNames = new System.Collections.Generic.List<string>();
        
        /// <summary>
        /// Builds the panel for a project: references come from the project's libraries, net names
        /// from its net calculator, and the default color from the schematic signal wire color.
        /// </summary>
        public PCBDirectionSettingPanel(Renrano.Interface.Manager.IProjectManager project) {
            this.InitializeComponent();
            this.pcbDirection = project.ProjectEnvironment.PCBDirection;
            // Adds one entry per library link, so two links to the same library reference add it
            // twice until the Distinct pass below.
            foreach (Renrano.Data.ProjectHasLibrary lib in project.ProjectHasLibraries) {
                this.references.Add(lib.Library.Reference);
            }
            // Distinct keeps the first occurrence of each string and Sort orders the rest with the
            // default string comparer; for example R2, R1, R2 becomes R1, R2.
            this.references = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(this.references));
            this.references.Sort();
            // Net names are appended as returned and then sorted; no empty or dummy names are
            // filtered here, unlike in the PCB constructor.
            this.netNames.AddRange(project.GetNetCalculator(false).GetNetNames());
            this.netNames.Sort();
            this.DefaultColor = project.SchematicEnvironment.Colors.SignalWireLineColor;
            // All three icons get the same resource looked up by key. TryFindResource returns null
            // rather than throwing when the key is not found.
            this.Icon1 = System.Windows.Application.Current.TryFindResource(StringTable.GetString(133709));
            this.Icon2 = System.Windows.Application.Current.TryFindResource(StringTable.GetString(133709));
            this.Icon3 = System.Windows.Application.Current.TryFindResource(StringTable.GetString(133709));
            // Must run after pcbDirection, both candidate lists and DefaultColor are set, because
            // ReadDefault inside it reads pcbDirection.
            this.Initialize();
        }
        
        /// <summary>
        /// Builds the panel for a PCB: references come from each symbol's SharedReference, net
        /// names from the data dictionary, and the default color from the rat layer.
        /// </summary>
        public PCBDirectionSettingPanel(Renrano.Interface.Manager.IPCBDataCore pcb) {
            this.InitializeComponent();
            this.pcbDirection = pcb.Environment.PCBDirection;
            // Symbols that share a reference each add it, and the Distinct pass below collapses
            // the repeats.
            foreach (int key in pcb.DataManager.Objects.SymbolIDs) {
                this.references.Add(pcb.DataManager.Objects[key].SharedReference);
            }
            this.references = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Distinct(this.references));
            this.references.Sort();
            // The cast requires Objects to be a DataDictionary at run time; any other
            // implementation throws InvalidCastException here.
            foreach (string str in ((Renrano.Data.PCB.DataDictionary)(pcb.DataManager.Objects)).GetSortedNetNames()) {
                // Skips null and empty names and any name that IsDummyNetOrEmptyNet flags, so
                // these never become candidates in DoAddNet.
                if (!(string.IsNullOrEmpty(str))) {
                    if (!(Renrano.Utility.Extension.String_.IsDummyNetOrEmptyNet(str))) {
                        this.netNames.Add(str);
                    }
                }
            }
            // Sorts again with the default string comparer, so the final order does not depend on
            // the order GetSortedNetNames returned.
            this.netNames.Sort();
            this.DefaultColor = pcb.Environment.LayerSetting.RatLayer.Color;
            this.Icon1 = System.Windows.Application.Current.TryFindResource(StringTable.GetString(133718));
            this.Icon2 = System.Windows.Application.Current.TryFindResource(StringTable.GetString(133718));
            this.Icon3 = System.Windows.Application.Current.TryFindResource(StringTable.GetString(133718));
            this.Initialize();
        }
        
        /// <summary>
        /// Shared setup for both constructors. The order matters: ReadDefault needs the new
        /// collections to exist. DataContext is set last because neither the collections nor the
        /// command properties raise change notification.
        /// </summary>
        private void Initialize() {
            // Runs before any handler is attached. Removing a handler that was never added does
            // nothing, so here this call in effect runs only the QuickCheckBox.Dispose calls.
            this.Dispose();
            this.ComponentDirections = new System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionComponent>>();
            this.NetDirections = new System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionNet>>();
            this.OtherDirections = new System.Collections.ObjectModel.ObservableCollection<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionOther>>();
            // Fills the three new collections from pcbDirection. ReadDefault clears them first, so
            // they must be non-null by this point.
            this.ReadDefault();
            // All add commands share one menu text and all delete commands share another. Each
            // command gets its own name from the string table, with this panel type as owner.
            this.AddComponentCommand = new System.Windows.Input.RoutedUICommand(System.LM.GetResource(System.LM.Menus.MenuID_000a), StringTable.GetString(133758), typeof(PCBDirectionSettingPanel));
            this.DeleteComponentCommand = new System.Windows.Input.RoutedUICommand(System.LM.GetResource(System.LM.Menus.MenuID_008d), StringTable.GetString(133770), typeof(PCBDirectionSettingPanel));
            this.AddNetCommand = new System.Windows.Input.RoutedUICommand(System.LM.GetResource(System.LM.Menus.MenuID_000a), StringTable.GetString(133781), typeof(PCBDirectionSettingPanel));
            this.DeleteNetCommand = new System.Windows.Input.RoutedUICommand(System.LM.GetResource(System.LM.Menus.MenuID_008d), StringTable.GetString(133799), typeof(PCBDirectionSettingPanel));
            this.AddOtherCommand = new System.Windows.Input.RoutedUICommand(System.LM.GetResource(System.LM.Menus.MenuID_000a), StringTable.GetString(133812), typeof(PCBDirectionSettingPanel));
            this.DeleteOtherCommand = new System.Windows.Input.RoutedUICommand(System.LM.GetResource(System.LM.Menus.MenuID_008d), StringTable.GetString(133828), typeof(PCBDirectionSettingPanel));
            // The add bindings have no CanExecute handler, so WPF treats them as executable. Each
            // delete binding is gated by its OnCanExecuteDelete handler.
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.AddComponentCommand, ((System.Windows.Input.ExecutedRoutedEventHandler)(delegate (object sender, System.Windows.Input.ExecutedRoutedEventArgs args) {
                        this.DoAddComponent();
                    }))));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.DeleteComponentCommand, ((System.Windows.Input.ExecutedRoutedEventHandler)(delegate (object sender, System.Windows.Input.ExecutedRoutedEventArgs args) {
                        this.DoDeleteComponent();
                    })), new System.Windows.Input.CanExecuteRoutedEventHandler(this.OnCanExecuteDeleteComponent)));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.AddNetCommand, ((System.Windows.Input.ExecutedRoutedEventHandler)(delegate (object sender, System.Windows.Input.ExecutedRoutedEventArgs args) {
                        this.DoAddNet();
                    }))));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.DeleteNetCommand, ((System.Windows.Input.ExecutedRoutedEventHandler)(delegate (object sender, System.Windows.Input.ExecutedRoutedEventArgs args) {
                        this.DoDeleteNet();
                    })), new System.Windows.Input.CanExecuteRoutedEventHandler(this.OnCanExecuteDeleteNet)));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.AddOtherCommand, ((System.Windows.Input.ExecutedRoutedEventHandler)(delegate (object sender, System.Windows.Input.ExecutedRoutedEventArgs args) {
                        this.DoAddOther();
                    }))));
            this.CommandBindings.Add(new System.Windows.Input.CommandBinding(this.DeleteOtherCommand, ((System.Windows.Input.ExecutedRoutedEventHandler)(delegate (object sender, System.Windows.Input.ExecutedRoutedEventArgs args) {
                        this.DoDeleteOther();
                    })), new System.Windows.Input.CanExecuteRoutedEventHandler(this.OnCanExecuteDeleteOther)));
            // Each helper wraps one list view and attaches its own handlers through
            // AutoRegistHandler.
            this.componentSortHelper = new Renrano.Utility.Wpf.GridViewSortHelper(this.ctlComponent);
            this.componentSortHelper.AutoRegistHandler();
            this.netSortHelper = new Renrano.Utility.Wpf.GridViewSortHelper(this.ctlNet);
            this.netSortHelper.AutoRegistHandler();
            this.otherSortHelper = new Renrano.Utility.Wpf.GridViewSortHelper(this.ctlOther);
            this.otherSortHelper.AutoRegistHandler();
            Renrano.Utility.Extension.ListView_.RegistryCalcAction(this.ctlComponent);
            Renrano.Utility.Extension.ListView_.RegistryCalcAction(this.ctlNet);
            Renrano.Utility.Extension.ListView_.RegistryCalcAction(this.ctlOther);
            // The Delete key on a list runs that list's delete command; Dispose detaches these
            // same handlers.
            this.ctlComponent.KeyDown += new System.Windows.Input.KeyEventHandler(this.ctlComponent_KeyDown);
            this.ctlNet.KeyDown += new System.Windows.Input.KeyEventHandler(this.ctlNet_KeyDown);
            this.ctlOther.KeyDown += new System.Windows.Input.KeyEventHandler(this.ctlOther_KeyDown);
            // Set last, so bindings find the collections and commands already assigned.
            this.DataContext = this;
        }
        
        /// <summary>
        /// Reads and writes the static lastSelectedIndex, so the value does not belong to this
        /// instance.
        /// </summary>
        public int SelectedIndex {
            get {
                return lastSelectedIndex;
            }
            set {
                lastSelectedIndex = value;
            }
        }
        
        public override string Name {
            get {
                return System.LM.GetResource(System.LM.String.String_0855);
            }
        }
        
        /// <summary>
        /// A plain field with no change notification. Each color combo box reads it when it loads,
        /// so it must be set before the view loads, as both constructors do.
        /// </summary>
        public uint DefaultColor {
            get {
                return this.defaultColor;
            }
            set {
                this.defaultColor = value;
            }
        }
        
        public const string Icon1Property = "Icon1";
        
        private object icon1;
        
        /// <summary>
        /// The setter compares by reference and raises no notification when the same object is
        /// assigned again. The name it passes to OnPropertyChanged comes from the string table, not
        /// from Icon1Property.
        /// </summary>
        public object Icon1 {
            get {
                return this.icon1;
            }
            set {
                if ((value == this.icon1)) {
                    return;
                }
                this.icon1 = value;
                this.OnPropertyChanged(StringTable.GetString(133843));
            }
        }
        
        public const string Icon2Property = "Icon2";
        
        private object icon2;
        
        public object Icon2 {
            get {
                return this.icon2;
            }
            set {
                if ((value == this.icon2)) {
                    return;
                }
                this.icon2 = value;
                this.OnPropertyChanged(StringTable.GetString(133869));
            }
        }
        
        public const string Icon3Property = "Icon3";
        
        private object icon3;
        
        public object Icon3 {
            get {
                return this.icon3;
            }
            set {
                if ((value == this.icon3)) {
                    return;
                }
                this.icon3 = value;
                this.OnPropertyChanged(StringTable.GetString(133863));
            }
        }
        
        /// <summary>
        /// Execute with a null parameter and the panel as target routes to the CommandBinding
        /// registered in Initialize. DoDeleteOther returns at once when nothing is selected.
        /// </summary>
        private void ctlOther_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            if ((e.Key == System.Windows.Input.Key.Delete)) {
                this.DeleteOtherCommand.Execute(null, this);
            }
        }
        
        private void ctlNet_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            if ((e.Key == System.Windows.Input.Key.Delete)) {
                this.DeleteNetCommand.Execute(null, this);
            }
        }
        
        private void ctlComponent_KeyDown(object sender, System.Windows.Input.KeyEventArgs e) {
            if ((e.Key == System.Windows.Input.Key.Delete)) {
                this.DeleteComponentCommand.Execute(null, this);
            }
        }
        
        private System.Windows.Input.RoutedUICommand addComponentCommand;
        
        /// <summary>
        /// Assigned once in Initialize. The CommandBinding created there holds that instance, so
        /// assigning a new command through this setter later would not bind it.
        /// </summary>
        public System.Windows.Input.RoutedUICommand AddComponentCommand {
            get {
                return this.addComponentCommand;
            }
            set {
                this.addComponentCommand = value;
            }
        }
        
        private System.Windows.Input.RoutedUICommand deleteComponentCommand;
        
        public System.Windows.Input.RoutedUICommand DeleteComponentCommand {
            get {
                return this.deleteComponentCommand;
            }
            set {
                this.deleteComponentCommand = value;
            }
        }
        
        private System.Windows.Input.RoutedUICommand addNetCommand;
        
        public System.Windows.Input.RoutedUICommand AddNetCommand {
            get {
                return this.addNetCommand;
            }
            set {
                this.addNetCommand = value;
            }
        }
        
        private System.Windows.Input.RoutedUICommand deleteNetCommand;
        
        public System.Windows.Input.RoutedUICommand DeleteNetCommand {
            get {
                return this.deleteNetCommand;
            }
            set {
                this.deleteNetCommand = value;
            }
        }
        
        private System.Windows.Input.RoutedUICommand addOtherCommand;
        
        public System.Windows.Input.RoutedUICommand AddOtherCommand {
            get {
                return this.addOtherCommand;
            }
            set {
                this.addOtherCommand = value;
            }
        }
        
        private System.Windows.Input.RoutedUICommand deleteOtherCommand;
        
        public System.Windows.Input.RoutedUICommand DeleteOtherCommand {
            get {
                return this.deleteOtherCommand;
            }
            set {
                this.deleteOtherCommand = value;
            }
        }
        
        /// <summary>
        /// Opens a pick list over references. The predicate returns false for any string already
        /// present as a row's Reference value and true otherwise, which lets ListDialog tell
        /// existing rows from new candidates.
        /// </summary>
        private void DoAddComponent() {
            ListDialog dialog = new ListDialog(this.references, ((System.Func<string, bool>)(str => {
                            foreach (Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionComponent> wrapper in this.ComponentDirections) {
                                if ((Renrano.Utility.Extension.Object_.ToStringOrEmpty(wrapper[Renrano.Type.DefinitionedAttribute.Reference.ToString()]) == str)) {
                                    return false;
                                }
                            }
                            return true;
                        })));
            bool? result = dialog.ShowDialog();
            // GetValueOrDefault maps both null and false to false, so rows are added only when the
            // dialog closes with true.
            if (result.GetValueOrDefault()) {
                // Each chosen reference becomes a new row whose wrapper reports its edits to
                // bind_PropertyChanged. The panel-level notification is raised once, after all
                // rows are added.
                foreach (string str in dialog.Selecteds) {
                    this.ComponentDirections.Add(Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionComponent>.Create(new Renrano.Data.PCBDirectionComponent {
                                Reference = str
                            }, new System.ComponentModel.PropertyChangedEventHandler(this.bind_PropertyChanged)));
                }
                this.OnPropertyChanged(StringTable.GetString(133857));
            }
        }
        
        /// <summary>
        /// Removes every selected row, then sets the selection to an index computed from the old
        /// one.
        /// </summary>
        private void DoDeleteComponent() {
            if (null == this.ctlComponent.SelectedItems || this.ctlComponent.SelectedItems.Count == 0) {
                return;
            }
            // Captured before removal, because removing rows changes ctlComponent.SelectedIndex.
            int selectedIndex = this.ctlComponent.SelectedIndex;
            // Copied to an array so the loop does not enumerate SelectedItems while removals from
            // the bound collection change it.
            Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionComponent>[] selects = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OfType<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionComponent>>(this.ctlComponent.SelectedItems));
            foreach (Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionComponent> v in selects) {
                this.ComponentDirections.Remove(v);
            }
            // GetSelectedIndex gets the old index and the remaining item count. For example,
            // deleting the last of three rows, selected at index 2, passes 2 and 2.
            this.ctlComponent.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(selectedIndex, this.ctlComponent.Items.Count);
            this.OnPropertyChanged(StringTable.GetString(133382));
        }
        
        /// <summary>
        /// Enabled only while the list has a selected item. This also gates the Delete key, which
        /// goes through the same command.
        /// </summary>
        private void OnCanExecuteDeleteComponent(object sender, System.Windows.Input.CanExecuteRoutedEventArgs args) {
            args.CanExecute = (null != this.ctlComponent.SelectedItem);
        }
        
        private void DoAddNet() {
            // Follows DoAddComponent, but reads each row's existing value through the wrapper's
            // indexer with a string-table key, and new rows set NetName.
            ListDialog dialog = new ListDialog(this.netNames, ((System.Func<string, bool>)(str => {
                            foreach (Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionNet> wrapper in this.NetDirections) {
                                if ((Renrano.Utility.Extension.Object_.ToStringOrEmpty(wrapper[StringTable.GetString(133200)]) == str)) {
                                    return false;
                                }
                            }
                            return true;
                        })));
            bool? result = dialog.ShowDialog();
            if (result.GetValueOrDefault()) {
                foreach (string str in dialog.Selecteds) {
                    this.NetDirections.Add(Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionNet>.Create(new Renrano.Data.PCBDirectionNet {
                                NetName = str
                            }, new System.ComponentModel.PropertyChangedEventHandler(this.bind_PropertyChanged)));
                }
                this.OnPropertyChanged(StringTable.GetString(133404));
            }
        }
        
        private void DoDeleteNet() {
            if (null == this.ctlNet.SelectedItems || this.ctlNet.SelectedItems.Count == 0) {
                return;
            }
            int selectedIndex = this.ctlNet.SelectedIndex;
            Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionNet>[] selects = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OfType<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionNet>>(this.ctlNet.SelectedItems));
            foreach (Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionNet> v in selects) {
                this.NetDirections.Remove(v);
            }
            this.ctlNet.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(selectedIndex, this.ctlNet.Items.Count);
            this.OnPropertyChanged(StringTable.GetString(133394));
        }
        
        private void OnCanExecuteDeleteNet(object sender, System.Windows.Input.CanExecuteRoutedEventArgs args) {
            args.CanExecute = (null != this.ctlNet.SelectedItem);
        }
        
        /// <summary>
        /// Adds one empty PCBDirectionOther row with no pick list, so no candidate or duplicate
        /// check applies.
        /// </summary>
        private void DoAddOther() {
            this.OtherDirections.Add(Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionOther>.Create(new Renrano.Data.PCBDirectionOther(), new System.ComponentModel.PropertyChangedEventHandler(this.bind_PropertyChanged)));
            this.OnPropertyChanged(StringTable.GetString(133416));
        }
        
        private void DoDeleteOther() {
            if (null == this.ctlOther.SelectedItems || this.ctlOther.SelectedItems.Count == 0) {
                return;
            }
            int selectedIndex = this.ctlOther.SelectedIndex;
            Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionOther>[] selects = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OfType<Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionOther>>(this.ctlOther.SelectedItems));
            foreach (Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionOther> v in selects) {
                this.OtherDirections.Remove(v);
            }
            this.ctlOther.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(selectedIndex, this.ctlOther.Items.Count);
            this.OnPropertyChanged(StringTable.GetString(133438));
        }
        
        private void OnCanExecuteDeleteOther(object sender, System.Windows.Input.CanExecuteRoutedEventArgs args) {
            args.CanExecute = (null != this.ctlOther.SelectedItem);
        }
        
        /// <summary>
        /// Runs when each color combo box loads. The sender must be an
        /// EditSchematicObjectColorComboBox, because the result of the as-cast is used without a
        /// null check.
        /// </summary>
        public void color_Loaded(object sender, System.Windows.RoutedEventArgs e) {
            Renrano.UserControlLibrary.EditSchematicObjectColorComboBox colBox = (sender as Renrano.UserControlLibrary.EditSchematicObjectColorComboBox);
            colBox.DefaultColor = this.DefaultColor;
        }
        
        /// <summary>
        /// Returns a new list from TargetElements_static on each read.
        /// </summary>
        public override System.Collections.Generic.List<string> TargetElements {
            get {
                return PCBDirectionSettingPanel.TargetElements_static;
            }
        }
        
        /// <summary>
        /// Hides the base member with new. Each call builds a new one-item list, so a caller that
        /// changes the result affects no other caller.
        /// </summary>
        public static new System.Collections.Generic.List<string> TargetElements_static {
            get {
                return new System.Collections.Generic.List<string> {
                            StringTable.GetString(133428)
                        };
            }
        }
        
        /// <summary>
        /// Writes the edited rows back. The three PCBDirection lists are emptied, then each wrapper
        /// gets DoFix and its wrapped object is appended in collection order. UpdateProvider runs
        /// before the change is announced. Always returns true.
        /// </summary>
        public override bool SaveDefault() {
            Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCBDirectionComponent> direction = this.pcbDirection.Component;
            Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCBDirectionNet> netDirection = this.pcbDirection.Net;
            // The lists are cleared in place. The wrappers still hold the objects that ReadDefault
            // wrapped, so clearing first loses nothing that the loops below add back.
            direction.Clear();
            netDirection.Clear();
            this.pcbDirection.Other.Clear();
            foreach (Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionComponent> Wrapper in this.ComponentDirections) {
                // DoFix runs before WrappedObj is read, so whatever it does to the wrapped object
                // is done before the object is stored.
                Wrapper.DoFix();
                this.pcbDirection.Component.Add(Wrapper.WrappedObj);
            }
            foreach (Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionNet> Wrapper in this.NetDirections) {
                Wrapper.DoFix();
                this.pcbDirection.Net.Add(Wrapper.WrappedObj);
            }
            foreach (Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionOther> Wrapper in this.OtherDirections) {
                Wrapper.DoFix();
                this.pcbDirection.Other.Add(Wrapper.WrappedObj);
            }
            // Runs only after all three lists are refilled, so it sees the complete new state.
            this.pcbDirection.UpdateProvider();
            // The change notification is sent only when the running application implements
            // IRenranoApplication. In any other host the settings are still written, but nobody
            // is told about the change.
            Renrano.Interface.UI.IRenranoApplication applicaton = (System.Windows.Application.Current as Renrano.Interface.UI.IRenranoApplication);
            if ((null != applicaton)) {
                applicaton.OnNotifyEvent(Renrano.Interface.UI.NotifyEvent.Types.pcbdirection_changed, this.pcbDirection);
            }
            return true;
        }
        
        /// <summary>
        /// Rebuilds the three collections from pcbDirection and attaches bind_PropertyChanged to
        /// each new wrapper. Always returns true.
        /// </summary>
        public override bool ReadDefault() {
            Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCBDirectionComponent> direction = this.pcbDirection.Component;
            Renrano.Utility.Collection.RaiseEventList<Renrano.Data.PCBDirectionNet> netDirection = this.pcbDirection.Net;
            // Clearing first stops repeated calls from duplicating rows.
            this.ComponentDirections.Clear();
            this.NetDirections.Clear();
            this.OtherDirections.Clear();
            foreach (Renrano.Data.PCBDirectionComponent d in direction) {
                this.ComponentDirections.Add(Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionComponent>.Create(d, new System.ComponentModel.PropertyChangedEventHandler(this.bind_PropertyChanged)));
            }
            foreach (Renrano.Data.PCBDirectionNet n in netDirection) {
                this.NetDirections.Add(Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionNet>.Create(n, new System.ComponentModel.PropertyChangedEventHandler(this.bind_PropertyChanged)));
            }
            foreach (Renrano.Data.PCBDirectionOther n in this.pcbDirection.Other) {
                this.OtherDirections.Add(Renrano.Utility.Wpf.BindWrapper<Renrano.Data.PCBDirectionOther>.Create(n, new System.ComponentModel.PropertyChangedEventHandler(this.bind_PropertyChanged)));
            }
            return true;
        }
        
        /// <summary>
        /// Every wrapper in all three lists reports here. Each edit becomes one panel-level
        /// notification under a single fixed name, whichever row or field changed.
        /// </summary>
        private void bind_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            this.OnPropertyChanged(StringTable.GetString(133449));
        }
        
        /// <summary>
        /// Reports the config extension type for this panel's settings.
        /// </summary>
        public override Renrano.Type.ExtensionType FileExtension {
            get {
                return Renrano.Type.ExtensionType.config;
            }
        }
        
        /// <summary>
        /// Detaches the Delete-key handlers: a new delegate for the same method on the same
        /// instance equals the one added in Initialize, so -= removes it. Also calls
        /// QuickCheckBox.Dispose with six string-table keys. Initialize calls this as well, before
        /// it attaches anything.
        /// </summary>
        public void Dispose() {
            this.ctlComponent.KeyDown -= new System.Windows.Input.KeyEventHandler(this.ctlComponent_KeyDown);
            this.ctlNet.KeyDown -= new System.Windows.Input.KeyEventHandler(this.ctlNet_KeyDown);
            this.ctlOther.KeyDown -= new System.Windows.Input.KeyEventHandler(this.ctlOther_KeyDown);
            Renrano.UserControlLibrary.QuickCheckBox.Dispose(StringTable.GetString(133471));
            Renrano.UserControlLibrary.QuickCheckBox.Dispose(StringTable.GetString(133477));
            Renrano.UserControlLibrary.QuickCheckBox.Dispose(StringTable.GetString(133515));
            Renrano.UserControlLibrary.QuickCheckBox.Dispose(StringTable.GetString(133520));
            Renrano.UserControlLibrary.QuickCheckBox.Dispose(StringTable.GetString(133561));
            Renrano.UserControlLibrary.QuickCheckBox.Dispose(StringTable.GetString(133596));
        }
    }
}
