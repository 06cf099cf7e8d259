#pragma warning disable 1591

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.ChangeSymbolToPart;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Wpf;
using Library = Renrano.Data.Library;
using Symbol = Renrano.Data.Symbol;
using LibraryHasGate = Renrano.Data.LibraryHasGate;
using LibraryHasSymbolGroup = Renrano.Data.LibraryHasSymbolGroup;

namespace Renrano.UI.Dialog {
    
    
    /// <summary>
    /// ChangeSymbolToPartDialog
    /// </summary>
    public class ChangeSymbolToPartDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, Renrano.Interface.UI.Dialog.IChangeSymbolToPartDialog, Renrano.Interface.UI.IDialog, System.IDisposable, Renrano.Interface.UI.IFactoryProduct, INotifyPropertyChanged, global::System.Windows.Markup.IComponentConnector {
        
        public const string IS_ANY_SELECTED_PROPERTY = "IsAnySelected";
        public const string IS_SELECTED_SYMBOL_ONLY_PROPERTY = "IsSelectedSymbolOnly";

        private IProjectManager _project;
        private GridViewSortHelper _sortHelper;
        private bool _isAnySelected;
        private bool _isSelectedSymbolOnly;

        internal System.Windows.Controls.RowDefinition PreviewRow;
        
        internal System.Windows.Controls.CheckBox ctlSelectedSymbolOnly;
        
        internal Renrano.UserControlLibrary.TreeListView ctlTreeView;
        
        internal Renrano.UserControlLibrary.PreviewImage ctlSymbolPreview;
        
        internal System.Windows.Controls.ComboBox ctlNewOrUnuseGateCmb;
        
        internal System.Windows.Controls.Grid ctlNewGatePanel;
        
        internal SearchImplPanel ctlSearchImpl;
        
        internal System.Windows.Controls.GroupBox ctlUnusedGatePanel;
        
        internal Renrano.UserControlLibrary.ListViewEx ctlUnusedGates;
        
        internal Renrano.UserControlLibrary.PreviewImage ctlUnuseGatePreview;
        
        private bool _contentLoaded;

        public OpenPartsViewModel ViewModel { get; private set; }

        public Dictionary<Symbol, Dictionary<string, string>> ReplacePinNumberDictionary { get; private set; }

        public Dictionary<Library, Dictionary<string, Pair<IDataCore, Symbol>>> AssignedList { get; private set; }

        public Dictionary<Library, ProjectHasLibrary> NewProjectHasLibraries { get; private set; }

        public ObservableCollection<UnuseGateView> UnuseGates { get; private set; }

        public ObservableCollection<SymbolsView> Symbols { get; private set; }

        public override bool CanExecuteOk {
            get {
                return false;
            }
        }

        public ChangeSymbolToPartDialog(IDataCore sheet) {
            InitializeComponent();
            _project = sheet.ParentProject;
            ReplacePinNumberDictionary = new Dictionary<Symbol, Dictionary<string, string>>();
            AssignedList = new Dictionary<Library, Dictionary<string, Pair<IDataCore, Symbol>>>();
            NewProjectHasLibraries = new Dictionary<Library, ProjectHasLibrary>();
            _sortHelper = new GridViewSortHelper(ctlUnusedGates);
            _sortHelper.AutoRegistHandler();
            UnuseGates = new ObservableCollection<UnuseGateView>();
            Renrano.Data.IO.Parts.Header_objs header = new Renrano.Data.IO.Parts.Header_objs(Renrano.Data.IO.Parts.Header.Spatials.Library, Renrano.Data.IO.Parts.Header.SubTypes.Parts);
            ViewModel = OpenPartsViewModel.LoadView(header, false);
            _initalize();
            _add_eventlisner();
            IsAnySelected = sheet.TempDataManager.SelectedObjects.SymbolValues.Count() > 0;
            if (IsAnySelected) {
                IsSelectedSymbolOnly = true;
                CollectionViewSource.GetDefaultView(Symbols).Filter = item => {
                    foreach (SymbolView view in (item as SymbolsView).Items) {
                        if (_is_selected(view.Object)) {
                            return true;
                        }
                    }
                    return false;
                };
                foreach (SymbolsView symbols in Symbols) {
                    CollectionViewSource.GetDefaultView(symbols.Items).Filter = item => _is_selected((item as SymbolView).Object);
                }
            }
            DataContext = this;
        }

        void System.IDisposable.Dispose() {
            CommandBindings.Clear();
            Renrano.Utility.Extension.Object_.SafeDispose(_sortHelper, false);
            _sortHelper = null;
            ReplacePinNumberDictionary.Clear();
            ReplacePinNumberDictionary = null;
            AssignedList.Clear();
            AssignedList = null;
            NewProjectHasLibraries.Clear();
            NewProjectHasLibraries = null;
            UnuseGates.Clear();
            UnuseGates = null;
            Renrano.Utility.Extension.Object_.SafeDispose(ViewModel, false);
            ViewModel = null;
            DataContext = null;
            Renrano.Utility.Extension.Visual_.DeepDispose(this);
        }

        protected override void OnClosed(System.EventArgs e) {
            ViewModel?.SaveUI();
            base.OnClosed(e);
        }

        private bool _is_selected(Symbol sym) {
            return !IsSelectedSymbolOnly || sym.HandleType != 0;
        }

        public void RefreshView() {
            CollectionViewSource.GetDefaultView(Symbols).Refresh();
            foreach (SymbolsView symbols in Symbols) {
                CollectionViewSource.GetDefaultView(symbols.Items).Refresh();
                symbols.ViewString = "";
            }
        }

        private void _initalize() {
            Symbols = new ObservableCollection<SymbolsView>();
            HashSet<string> usedGateKeys = new HashSet<string>();
            List<SymbolView> unassignedViews = new List<SymbolView>();
            foreach (IDataCore sheet in _project.Sheets) {
                foreach (Symbol symbol in sheet.DataManager.Objects.GetObjects<Symbol>()) {
                    if (symbol.ParentLibrary == null) {
                        unassignedViews.Add(new SymbolView(null, sheet, symbol));
                    } else {
                        usedGateKeys.Add(Renrano.Utility.Extension.String_.F(StringTable.GetString(74866), new object[] { symbol.LibraryInstanceID, symbol.SymbolGroupInstanceID, symbol.GateInstanceID }));
                    }
                }
            }
            foreach (SymbolView view in unassignedViews) {
                string attributeHash = view.CreateAttributeHash();
                string symbolHash = Renrano.Utility.Extension.String_.F(StringTable.GetString(74886), new object[] { view.Object.Path, attributeHash });
                SymbolsView group = null;
                foreach (SymbolsView symbols in Symbols) {
                    if (symbols.SymbolHash == symbolHash) {
                        group = symbols;
                        break;
                    }
                }
                if (group == null) {
                    string name = view.Object.Name;
                    if (!Renrano.Utility.Extension.String_.IsEmpty(attributeHash)) {
                        name = Renrano.Utility.Extension.String_.F(StringTable.GetString(74910), new object[] { name, attributeHash });
                    }
                    group = new SymbolsView(name) {
                        SymbolHash = symbolHash,
                        SearchString = Renrano.Data.Web.Tools.QueryParser.Parse(view.Object).ToString()
                    };
                    Symbols.Add(group);
                }
                group.Items.Add(view);
                view.SetParent(group);
            }
            foreach (ProjectHasLibrary projectLibrary in Renrano.Utility.Extension.IEnumerable_.Tap<ProjectHasLibrary>(((Renrano.Data.Interface.IProjectManagerData)_project).ProjectHasLibraries)) {
                if (projectLibrary.Library == null) {
                    continue;
                }
                LibraryHasSymbolGroup symbolGroup = projectLibrary.Library.GetLibraryHasSymbolGroup(projectLibrary.Library.ActiveSymbolGroupInstanceID);
                if (symbolGroup == null) {
                    continue;
                }
                foreach (LibraryHasGate gate in symbolGroup.Gates) {
                    string gateKey = Renrano.Utility.Extension.String_.F(StringTable.GetString(74866), new object[] { projectLibrary.Library.InstanceID, symbolGroup.InstanceID, gate.InstanceID });
                    if (usedGateKeys.Contains(gateKey)) {
                        continue;
                    }
                    Symbol symbol = projectLibrary.GetSymbolFromPath(gate.SymbolPath);
                    if (symbol != null) {
                        symbol = symbol.Clone(true) as Symbol;
                        symbol.SetParentLibrary(gate, false);
                        UnuseGates.Add(new UnuseGateView {
                            Library = projectLibrary.Library,
                            SymbolGroup = symbolGroup,
                            Gate = gate,
                            Object = symbol,
                            ViewString = symbol.ReferenceWithGateFooter
                        });
                    } else {
                        UnuseGates.Add(new UnuseGateView {
                            Library = projectLibrary.Library,
                            SymbolGroup = symbolGroup,
                            Gate = gate,
                            Object = null,
                            ViewString = StringTable.GetString(74903)
                        });
                    }
                }
            }
        }

        private void _add_eventlisner() {
            OKCommand = new RoutedCommand(StringTable.GetString(74917), typeof(ChangeSymbolToPartDialog));
            CancelCommand = new RoutedCommand(StringTable.GetString(74912), typeof(ChangeSymbolToPartDialog));
            AssignCommand = new RoutedCommand(StringTable.GetString(74939), typeof(ChangeSymbolToPartDialog));
            AttributeSearchCommand = new RoutedCommand(StringTable.GetString(74930), typeof(ChangeSymbolToPartDialog));
            CommandBindings.Add(new CommandBinding(OKCommand, (sender, e) => DoOk(), (sender, e) => e.CanExecute = 0 < AssignedList.Count));
            CommandBindings.Add(new CommandBinding(CancelCommand, (sender, e) => DoCancel()));
            CommandBindings.Add(new CommandBinding(AssignCommand, (sender, e) => {
                if (IsNewMode) {
                    DoAssign();
                    return;
                }
                DoAssignUnuseGate();
            }, _on_can_execute_assign));
            CommandBindings.Add(new CommandBinding(AttributeSearchCommand, (sender, e) => _do_attribute_search(), _on_can_execute_attribute_search));
            ctlTreeView.SelectedItemChanged += (sender, e) => _refresh_symbol();
            ctlUnusedGates.SelectionChanged += (sender, e) => _refresh_unuse_gate();
            Loaded += (sender, e) => {
                if (Symbols.Count > 0) {
                    Symbols.First().IsSelected = true;
                }
            };
            ViewModel.PropertyChanged += _vm_propertychanged;
            ctlNewOrUnuseGateCmb.SelectionChanged += (sender, e) => {
                if (ctlNewOrUnuseGateCmb.SelectedIndex == 0) {
                    ctlNewGatePanel.Visibility = System.Windows.Visibility.Visible;
                    ctlUnusedGatePanel.Visibility = System.Windows.Visibility.Collapsed;
                } else {
                    ctlNewGatePanel.Visibility = System.Windows.Visibility.Collapsed;
                    ctlUnusedGatePanel.Visibility = System.Windows.Visibility.Visible;
                }
            };
        }

        public RoutedCommand OKCommand { get; set; }

        public RoutedCommand CancelCommand { get; set; }

        public RoutedCommand AssignCommand { get; set; }

        public RoutedCommand AttributeSearchCommand { get; set; }

        private bool IsNewMode {
            get {
                return ctlNewOrUnuseGateCmb.SelectedIndex == 0;
            }
        }

        public bool IsAnySelected {
            get {
                return _isAnySelected;
            }
            set {
                if (value == _isAnySelected) {
                    return;
                }
                _isAnySelected = value;
                _on_property_changed(StringTable.GetString(74946));
            }
        }

        public bool IsSelectedSymbolOnly {
            get {
                return _isSelectedSymbolOnly;
            }
            set {
                if (value == _isSelectedSymbolOnly) {
                    return;
                }
                _isSelectedSymbolOnly = value;
                RefreshView();
                _on_property_changed(StringTable.GetString(74964));
            }
        }

        public void HiddenVisibleSearchType() {
            foreach (SearchImpl search in ViewModel.SearchImpls) {
                search.VisibleSearchType = System.Windows.Visibility.Hidden;
            }
        }

        private void _vm_propertychanged(object sender, PropertyChangedEventArgs e) {
        }

        protected override void OnKeyDown(KeyEventArgs e) {
            if (ViewModel != null && ViewModel.SelectedSearchImpl != null) {
                ViewModel.SelectedSearchImpl.HookKeyDown(e);
            }
            base.OnKeyDown(e);
        }

        private void _refresh_symbol() {
            ctlSymbolPreview.DataManager.Objects.Clear();
            if (ctlTreeView.SelectedItem != null) {
                SymbolView view;
                if (ctlTreeView.SelectedItem is SymbolsView) {
                    view = (ctlTreeView.SelectedItem as SymbolsView).Items.First();
                } else {
                    view = ctlTreeView.SelectedItem as SymbolView;
                }
                if (view.Object != null) {
                    ctlSymbolPreview.DataManager.Objects.Add(view.Object.Clone(false));
                }
            }
            ctlSymbolPreview.Fit();
        }

        private void _refresh_unuse_gate() {
            ctlUnuseGatePreview.DataManager.Objects.Clear();
            if (ctlUnusedGates.SelectedItem != null) {
                UnuseGateView gate = ctlUnusedGates.SelectedItem as UnuseGateView;
                if (gate.Object != null) {
                    ctlUnuseGatePreview.DataManager.Objects.Add(gate.Object.Clone(false));
                }
            }
            ctlUnuseGatePreview.Fit();
        }

        public override bool DoOk() {
            return base.DoOk();
        }

        private void _commandbinding_doassign(object sender, ExecutedRoutedEventArgs e) {
            DoAssign();
        }

        private void _remove_view(SymbolView view) {
            if (view.Parent == null) {
                return;
            }
            if (view.Parent.Items.Count <= 1) {
                Symbols.Remove(view.Parent);
                return;
            }
            view.Parent.Items.Remove(view);
            view.Parent.ViewString = "";
        }

        public void DoAssign() {
            ObjectImpl selectedObject = ViewModel.SelectedSearchImpl.SelectedSearchObject;
            if (selectedObject == null) {
                return;
            }
            if (Renrano.Data.IO.Parts.IfConflictFoundAndConfirm(selectedObject.Path, true, false)) {
                return;
            }
            Renrano.Data.Web.PartsBase header = selectedObject.ToPartsHeader();
            if (header == null) {
                return;
            }
            List<SymbolView> views = new List<SymbolView>();
            SymbolsView selectedSymbols = ctlTreeView.SelectedItem as SymbolsView;
            if (selectedSymbols != null) {
                foreach (SymbolView view in selectedSymbols.Items) {
                    if (_is_selected(view.Object)) {
                        views.Add(view);
                    }
                }
            } else if (ctlTreeView.SelectedItem is SymbolView) {
                SymbolView view = ctlTreeView.SelectedItem as SymbolView;
                if (_is_selected(view.Object)) {
                    views.Add(view);
                }
            }
            if (views.Count == 0) {
                return;
            }
            foreach (Symbol symbol in views.Select(v => v.Object)) {
                ReplacePinNumberDictionary[symbol] = _get_replace_pin_number(symbol);
            }
            IEnumerable<string> newPinNos = views.Select(v => v.Object).SelectMany(v => ReplacePinNumberDictionary[v].Values).Distinct();
            Queue<UnuseGateView> sameLibraryGates = _search_same_library_unuse_gates(header, views.Select(v => v.Object), newPinNos);
            if (sameLibraryGates.Count > 0) {
                MessageBoxResult result = MessageDialog.Show(System.Renrano_.Message(System.LM.Message.ConfirmUseUnusedGates, new object[] { header.Name }), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Question, MessageBoxButton.YesNoCancel);
                if (result == MessageBoxResult.Cancel) {
                    return;
                }
                if (result == MessageBoxResult.Yes) {
                    foreach (SymbolView view in views.ToArray()) {
                        if (sameLibraryGates.Count == 0) {
                            break;
                        }
                        UnuseGateView gate = sameLibraryGates.Dequeue();
                        if (!AssignedList.ContainsKey(gate.Library)) {
                            AssignedList[gate.Library] = new Dictionary<string, Pair<IDataCore, Symbol>>();
                        }
                        string gateKey = Renrano.Utility.Extension.String_.F(StringTable.GetString(74977), new object[] { gate.SymbolGroup.InstanceID, gate.Gate.InstanceID });
                        AssignedList[gate.Library][gateKey] = Pair.New<IDataCore, Symbol>(view.Core, view.Object);
                        _remove_view(view);
                        views.Remove(view);
                        UnuseGates.Remove(gate);
                    }
                }
            }
            try {
                while (0 < views.Count) {
                    ProjectHasLibrary projectLibrary = ProjectHasLibrary.Create(header.Path, true);
                    if (projectLibrary == null || System.Exception_.InvalidStrict(projectLibrary)) {
                        MessageDialog.Show(System.Renrano_.Message(System.LM.Message.FailedToLoadParts), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                        return;
                    }
                    Library library = projectLibrary.Library;
                    List<Pair<LibraryHasSymbolGroup, LibraryHasGate>> matchedGates = new List<Pair<LibraryHasSymbolGroup, LibraryHasGate>>();
                    List<Pair<LibraryHasSymbolGroup, LibraryHasGate>> otherGates = new List<Pair<LibraryHasSymbolGroup, LibraryHasGate>>();
                    Symbol firstSymbol = views.Select(v => v.Object).First();
                    if (_project.ParentWindow.LimitObserver.IsLimit(_project, library.GetPinCount() - firstSymbol.GetPinCount())) {
                        return;
                    }
                    foreach (LibraryHasSymbolGroup symbolGroup in library.SymbolGroups) {
                        matchedGates.Clear();
                        otherGates.Clear();
                        foreach (LibraryHasGate gate in symbolGroup.Gates) {
                            Symbol gateSymbol = Renrano.Data.IO.Parts.LoadObjectIncludingForce<Symbol>(gate.SymbolPath, (Renrano.Data.Interface.IPartsIO)null);
                            if (_is_same_pin_assign(newPinNos, gateSymbol)) {
                                matchedGates.Add(Pair.New<LibraryHasSymbolGroup, LibraryHasGate>(symbolGroup, gate));
                            } else {
                                otherGates.Add(Pair.New<LibraryHasSymbolGroup, LibraryHasGate>(symbolGroup, gate));
                            }
                        }
                        if (0 < matchedGates.Count) {
                            break;
                        }
                    }
                    Pair<LibraryHasSymbolGroup, LibraryHasGate> firstMatch = matchedGates.FirstOrDefault();
                    if (firstMatch == null) {
                        MessageDialog.Show(System.Renrano_.Message(System.LM.Message.NoMatchingPinAssignment), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                        return;
                    }
                    NewProjectHasLibraries.Add(library, projectLibrary);
                    library.ActiveSymbolGroupInstanceID = firstMatch.Type1.InstanceID;
                    Dictionary<string, Pair<IDataCore, Symbol>> assigned = new Dictionary<string, Pair<IDataCore, Symbol>>();
                    AssignedList[library] = assigned;
                    foreach (Pair<SymbolView, Pair<LibraryHasSymbolGroup, LibraryHasGate>> pair in Renrano.Utility.Extension.IEnumerable_.Zip<SymbolView, Pair<LibraryHasSymbolGroup, LibraryHasGate>>(views, matchedGates).ToArray()) {
                        string gateKey = Renrano.Utility.Extension.String_.F(StringTable.GetString(74977), new object[] { pair.Type2.Type1.InstanceID, pair.Type2.Type2.InstanceID });
                        assigned.Add(gateKey, Pair.New<IDataCore, Symbol>(pair.Type1.Core, pair.Type1.Object));
                        views.Remove(pair.Type1);
                        _remove_view(pair.Type1);
                        matchedGates.Remove(pair.Type2);
                    }
                    foreach (Pair<LibraryHasSymbolGroup, LibraryHasGate> rest in otherGates.Concat(matchedGates)) {
                        Symbol restSymbol = projectLibrary.GetSymbolFromPath(rest.Type2.SymbolPath);
                        if (restSymbol != null) {
                            restSymbol.SetParentLibrary(rest.Type2, false);
                            UnuseGates.Add(new UnuseGateView {
                                Library = library,
                                SymbolGroup = rest.Type1,
                                Gate = rest.Type2,
                                Object = restSymbol,
                                ViewString = restSymbol.ReferenceWithGateFooter
                            });
                        }
                    }
                }
            } catch (System.Exception ex) {
                ExceptionTool.Trap_ShowMessage(ex);
            }
            if (Symbols.Count == 0) {
                DoOk();
            }
        }

        private Queue<UnuseGateView> _search_same_library_unuse_gates(Renrano.Data.Web.PartsBase header, IEnumerable<Symbol> view_symbols, IEnumerable<string> new_pin_nos) {
            Queue<UnuseGateView> result = new Queue<UnuseGateView>();
            Renrano.Data.QID.Path headerPath = System.Exception_.PathToPath(header.Path);
            foreach (UnuseGateView gate in UnuseGates) {
                if (headerPath.ToQID() == System.Exception_.PathToQID(gate.Library.Path)) {
                    foreach (Symbol symbol in view_symbols) {
                        if (gate.Gate.SymbolPath == symbol.Path && !result.Contains(gate)) {
                            result.Enqueue(gate);
                        }
                    }
                }
            }
            foreach (UnuseGateView gate in UnuseGates) {
                if (headerPath.ToQID() == System.Exception_.PathToQID(gate.Library.Path) && _is_same_pin_assign(new_pin_nos, gate.Object) && !result.Contains(gate)) {
                    result.Enqueue(gate);
                }
            }
            return result;
        }

        private static Dictionary<string, string> _get_replace_pin_number(Symbol view_symbol) {
            Dictionary<string, string> result = new Dictionary<string, string>();
            foreach (AbstractPin pin in view_symbol.GetPins()) {
                string pinNo = (pin as Renrano.Data.Interface.IUnLinkedPin).PinNo;
                IEnumerable<string> splitPinNos = AbstractPin.SplitPinNumber(pinNo);
                if (!Renrano.Utility.Extension.String_.IsEmpty(splitPinNos)) {
                    result[pinNo] = splitPinNos.First();
                }
            }
            return result;
        }

        private List<string> _get_symbol_pin_nos(Symbol symbol) {
            HashSet<string> pinNos = new HashSet<string>();
            foreach (AbstractPin pin in symbol.GetPins()) {
                pinNos.Add((pin as Renrano.Data.Interface.IUnLinkedPin).PinNo);
            }
            pinNos.Remove(string.Empty);
            List<string> sorted = pinNos.ToList();
            sorted.Sort();
            return sorted;
        }

        public void DoAssignUnuseGate() {
            if (ctlUnusedGates.SelectedItem == null) {
                return;
            }
            SymbolView view = null;
            SymbolsView selectedSymbols = ctlTreeView.SelectedItem as SymbolsView;
            if (selectedSymbols != null) {
                if (selectedSymbols.Items.Count == 0) {
                    return;
                }
                view = selectedSymbols.Items.First();
            } else if (ctlTreeView.SelectedItem is SymbolView) {
                view = ctlTreeView.SelectedItem as SymbolView;
            }
            Symbol symbol = view.Object;
            ReplacePinNumberDictionary[symbol] = _get_replace_pin_number(symbol);
            IEnumerable<string> pinNos = ReplacePinNumberDictionary[symbol].Values.Distinct();
            UnuseGateView gate = ctlUnusedGates.SelectedItem as UnuseGateView;
            if (!_is_same_pin_assign(pinNos, gate.Object)) {
                MessageDialog.Show(System.Renrano_.Message(System.LM.Message.PinAssignmentMismatch), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Error);
                return;
            }
            Library library = gate.Library;
            Dictionary<string, Pair<IDataCore, Symbol>> assigned = Renrano.Utility.Extension.IDictionary_.At<Library, Dictionary<string, Pair<IDataCore, Symbol>>>(AssignedList, library);
            if (assigned == null) {
                assigned = new Dictionary<string, Pair<IDataCore, Symbol>>();
                AssignedList.Add(library, assigned);
            }
            string gateKey = Renrano.Utility.Extension.String_.F(StringTable.GetString(75001), new object[] { gate.SymbolGroup.InstanceID, gate.Gate.InstanceID });
            assigned[gateKey] = new Pair<IDataCore, Symbol>(view.Core, symbol);
            UnuseGates.Remove(gate);
            _remove_view(view);
            if (Symbols.Count == 0) {
                DoOk();
            }
        }

        private void _do_attribute_search() {
            if (ctlTreeView.SelectedItem == null) {
                return;
            }
            if (ViewModel == null) {
                return;
            }
            SearchImpl search = ViewModel.SelectedSearchImpl;
            if (search == null) {
                return;
            }
            SymbolsView symbols = ctlTreeView.SelectedItem as SymbolsView;
            if (symbols != null) {
                search.Search = symbols.SearchString;
            }
            SymbolView view = ctlTreeView.SelectedItem as SymbolView;
            if (view != null && view.Parent != null) {
                search.Search = view.Parent.SearchString;
            }
        }

        private bool _is_same_pin_assign(IEnumerable<string> view_pin_nos, Symbol symbol) {
            if (symbol == null) {
                return false;
            }
            List<string> viewPinNos = view_pin_nos.ToList();
            viewPinNos.Sort();
            List<string> symbolPinNos = _get_symbol_pin_nos(symbol);
            return string.Join(StringTable.GetString(74993), viewPinNos) == string.Join(StringTable.GetString(74993), symbolPinNos);
        }

        private void _on_can_execute_assign(object sender, CanExecuteRoutedEventArgs args) {
            if (IsNewMode) {
                args.CanExecute = ctlTreeView.SelectedItem != null && ViewModel.SelectedSearchImpl.SelectedSearchObject != null;
                return;
            }
            args.CanExecute = ctlTreeView.SelectedItem != null && ctlUnusedGates.SelectedItem != null;
        }

        private void _on_can_execute_attribute_search(object sender, CanExecuteRoutedEventArgs args) {
            args.CanExecute = ctlTreeView.SelectedItem != null;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void _on_property_changed(string property_name) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler == null) {
                return;
            }
            handler(this, new PropertyChangedEventArgs(property_name));
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/ChangeSymbolToPartDialog;component/changesymboltopartdialog.xaml", System.UriKind.Relative);
            
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1800:DoNotCastUnnecessarily")]
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Security", "CA2126:TypeLinkDemandsRequireInheritanceDemands")]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target) {
            switch (connectionId)
            {
            case 1:
            ((System.Windows.Input.CommandBinding)(target)).CanExecute += new System.Windows.Input.CanExecuteRoutedEventHandler(this._on_can_execute_assign);
            ((System.Windows.Input.CommandBinding)(target)).Executed += new System.Windows.Input.ExecutedRoutedEventHandler(this._commandbinding_doassign);
            return;
            case 2:
            this.PreviewRow = ((System.Windows.Controls.RowDefinition)(target));
            return;
            case 3:
            this.ctlSelectedSymbolOnly = ((System.Windows.Controls.CheckBox)(target));
            return;
            case 4:
            this.ctlTreeView = ((Renrano.UserControlLibrary.TreeListView)(target));
            return;
            case 5:
            this.ctlSymbolPreview = ((Renrano.UserControlLibrary.PreviewImage)(target));
            return;
            case 6:
            this.ctlNewOrUnuseGateCmb = ((System.Windows.Controls.ComboBox)(target));
            return;
            case 7:
            this.ctlNewGatePanel = ((System.Windows.Controls.Grid)(target));
            return;
            case 8:
            this.ctlSearchImpl = ((SearchImplPanel)(target));
            return;
            case 9:
            this.ctlUnusedGatePanel = ((System.Windows.Controls.GroupBox)(target));
            return;
            case 10:
            this.ctlUnusedGates = ((Renrano.UserControlLibrary.ListViewEx)(target));
            return;
            case 11:
            this.ctlUnuseGatePreview = ((Renrano.UserControlLibrary.PreviewImage)(target));
            return;
            }
            this._contentLoaded = true;
        }

        bool? Renrano.Interface.UI.IDialog.DialogResult {
            get {
                return base.DialogResult;
            }
            set {
                base.DialogResult = value;
            }
        }
    }
}

#pragma warning restore 1591
