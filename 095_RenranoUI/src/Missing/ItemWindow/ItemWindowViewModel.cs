using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Wpf;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI.Window
{
    /// <summary>
    /// Base of the item window's view models (schematic, board, data symbol and the kinds built on them): the item
    /// types of the window, the list of the current type's rows with its columns, the filter, the check boxes and the
    /// click actions. Settings (item type per document kind; columns, click actions and check boxes per item type) are
    /// kept in the item window cache that the item window setting dialog edits, under the names that dialog uses.
    /// The subclass supplies the types, header names, rows and the select/pan/move actions.
    /// </summary>
    public abstract class ItemWindowViewModel : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Breath given when there is no data core; a refresh that is not forced is skipped while the breath and the
        /// active document stay the same.
        /// </summary>
        public const long CATETAKER_BREATH_SHADOW_DEFAUTL = -1;

        /// <summary>
        /// Messages to the window (MessageBase.Target): set the last sort again; write the column widths and the
        /// visible order back into the header models and <see cref="CustomAttributesOrder"/>.
        /// </summary>
        internal const string MessageViewReset = "_list_sorter_lastsort_reset";
        internal const string MessagePreRefresh = "_ui_prerfresh";

        protected IRenranoWindow _parentWindow;
        protected ListViewEx _ctlList;
        protected Messenger _messenger;

        /// <summary>
        /// False while the list is refilled, so the selection changes that makes do not select in the drawing.
        /// </summary>
        protected bool _canSelect = true;

        private readonly IItemWindowWebCache _webcache;
        private List<IGridViewColumnHeaderModel> _columns = new List<IGridViewColumnHeaderModel>();
        private ItemWindowType _bound_type;
        private long _last_breath = CATETAKER_BREATH_SHADOW_DEFAUTL;
        private IDocument _last_document;

        private ItemWindowType _currentType;
        private ObjectWindowActionType _clickActionType;
        private ObjectWindowActionType _doubleClickActionType;
        private bool _visibleNetConnectPinOnly;
        private bool _visibleCurrentSheetOnly;
        private Visibility _visibleCheckBox = Visibility.Collapsed;
        private Visibility _visibleCurrentSheetOnlyCheckBox = Visibility.Collapsed;
        private string _filterText = string.Empty;
        private string _filterAttribute;
        private ObservableCollection<string> _filterAttributes = new ObservableCollection<string>();

        protected ItemWindowViewModel(IRenranoWindow parentWindow, ListViewEx ctlList, Messenger messenger)
        {
            _parentWindow = parentWindow;
            _ctlList = ctlList;
            _messenger = messenger;
            _webcache = RenranoModule.UIDialog.ItemWindowWebCache_GetInstance();

            Types = GetTypes();
            _currentType = _webcache.LoadItemType(MyDocumentType().ToString(), Types.FirstOrDefault());
            if (!Types.Contains(_currentType)) { _currentType = Types.FirstOrDefault(); }

            CollectionViewSource.GetDefaultView(Items).Filter = Attr_filter;
            LoadConfigForChangeItemType();
            ReBindItemType();

            AddEventListener();
            _ctlList.SelectionChanged += CtlList_SelectionChanged;
            _ctlList.MouseDoubleClick += CtlList_MouseDoubleClick;
            _ctlList.MouseEnter += CtlList_MouseEnter;
            _parentWindow.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;

            // The subclasses set their type-dependent state (check boxes) when the type changes.
            OnPropertyChanged(nameof(CurrentType));
        }

        #region Properties

        /// <summary>
        /// The item types the window offers.
        /// </summary>
        public ObservableCollection<ItemWindowType> Types { get; }

        /// <summary>
        /// The item type listed; kept per document kind.
        /// </summary>
        public ItemWindowType CurrentType
        {
            get { return _currentType; }
            set
            {
                if (_currentType == value) { return; }
                _currentType = value;
                if (value != null) { _webcache.SaveItemType(MyDocumentType().ToString(), value); }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The rows of the current type; refilled in place, so its view keeps its filter.
        /// </summary>
        public ObservableCollection<ItemWindowDataParameterAccesser> Items { get; } = new ObservableCollection<ItemWindowDataParameterAccesser>();

        /// <summary>
        /// Visible order of the columns by name (written by the window before the layout is saved).
        /// </summary>
        public Dictionary<string, int> CustomAttributesOrder { get; } = new Dictionary<string, int>();

        public ObjectWindowActionType ClickActionType
        {
            get { return _clickActionType; }
            private set
            {
                if (_clickActionType == value) { return; }
                var first = _clickActionType == null;
                _clickActionType = value;
                OnPropertyChanged();
                if (!first) { ClickActionSelectionChangedExecute(); }
            }
        }

        public ObjectWindowActionType DoubleClickActionType
        {
            get { return _doubleClickActionType; }
            private set
            {
                if (_doubleClickActionType == value) { return; }
                var first = _doubleClickActionType == null;
                _doubleClickActionType = value;
                OnPropertyChanged();
                if (!first) { DoubleClickActionSelectionChangedExecute(); }
            }
        }

        /// <summary>
        /// Pins: list only nets that connect more than one pin.
        /// </summary>
        public bool VisibleNetConnectPinOnly
        {
            get { return _visibleNetConnectPinOnly; }
            set
            {
                if (_visibleNetConnectPinOnly == value) { return; }
                _visibleNetConnectPinOnly = value;
                if (CurrentType != null) { _webcache.SaveVisiblePinOnly(CurrentType.ToString(), value); }
                OnPropertyChanged();
                PinOnlyClickExecute();
            }
        }

        /// <summary>
        /// List only the objects of the active sheet.
        /// </summary>
        public bool VisibleCurrentSheetOnly
        {
            get { return _visibleCurrentSheetOnly; }
            set
            {
                if (_visibleCurrentSheetOnly == value) { return; }
                _visibleCurrentSheetOnly = value;
                if (CurrentType != null) { _webcache.SaveCurrentSheetOnly(CurrentType.ToString(), value); }
                OnPropertyChanged();
                CurrentSheetOnlyClickExecute();
            }
        }

        public Visibility VisibleCheckBox
        {
            get { return _visibleCheckBox; }
            set { if (_visibleCheckBox != value) { _visibleCheckBox = value; OnPropertyChanged(); } }
        }

        public Visibility VisibleCurrentSheetOnlyCheckBox
        {
            get { return _visibleCurrentSheetOnlyCheckBox; }
            set { if (_visibleCurrentSheetOnlyCheckBox != value) { _visibleCurrentSheetOnlyCheckBox = value; OnPropertyChanged(); } }
        }

        /// <summary>
        /// Filter text (taken when the box loses focus; Enter runs <see cref="FilterKeyDownCommand"/>).
        /// </summary>
        public string FilterText
        {
            get { return _filterText; }
            set
            {
                value ??= string.Empty;
                if (_filterText == value) { return; }
                _filterText = value;
                OnPropertyChanged();
                FilterLostFocusExecute();
            }
        }

        /// <summary>
        /// The column the filter looks in; null looks in every visible column.
        /// </summary>
        public string FilterAttribute
        {
            get { return _filterAttribute; }
            set
            {
                if (_filterAttribute == value) { return; }
                _filterAttribute = value;
                OnPropertyChanged();
                FilterSelectionChangedExecute();
            }
        }

        public ObservableCollection<string> FilterAttributes
        {
            get { return _filterAttributes; }
            private set { _filterAttributes = value; OnPropertyChanged(); }
        }

        public ICommand FilterKeyDownCommand => new RelayCommand<string>(text =>
        {
            _filterText = text ?? string.Empty;
            OnPropertyChanged(nameof(FilterText));
            FilterKeyDownExecute();
        });

        /// <summary>
        /// Writes the list to a CSV file.
        /// </summary>
        public ICommand ExportCommand => new RelayCommand(() => new ItemWindowExport(_ctlList).Execute());

        /// <summary>
        /// Opens the item window setting dialog on the current type and shows its settings after OK.
        /// </summary>
        public ICommand EditAttributeCommand => new RelayCommand(EditAttribute);

        #endregion

        #region What the subclass supplies

        protected abstract ObservableCollection<ItemWindowType> GetTypes();

        /// <summary>
        /// The document kind of the window (the name its item type is kept under).
        /// </summary>
        protected abstract EditType.BitType MyDocumentType();

        protected abstract List<string> GetHeader();

        protected abstract ObservableCollection<ItemWindowDataParameterAccesser> GetItem();

        protected abstract void ContinuouslyMove();
        protected abstract void HighLight();
        protected abstract void Move();
        protected abstract void Pan();
        protected abstract void Select();

        protected virtual void AddEventListener() { }

        /// <summary>
        /// Called when a document of the window's kind becomes active; answers whether the list was refreshed.
        /// </summary>
        protected virtual bool CheckRefreshItem() { return false; }

        protected virtual long GetBreath() { return CATETAKER_BREATH_SHADOW_DEFAUTL; }

        protected virtual UnitType GetUnitType() { return UnitType.mil; }

        protected virtual void MouseEnterExecute() { RefreshItems(false); }
        protected virtual void MouseDoubleClickExecute() { }
        protected virtual void SelectionChangedExecute() { }
        protected virtual void ClickActionSelectionChangedExecute() { }
        protected virtual void DoubleClickActionSelectionChangedExecute() { }
        protected virtual void FilterKeyDownExecute() { Dofilter(); }
        protected virtual void FilterLostFocusExecute() { Dofilter(); }
        protected virtual void FilterSelectionChangedExecute() { RefreshItems(); }
        protected virtual void PinOnlyClickExecute() { }
        protected virtual void CurrentSheetOnlyClickExecute() { }

        #endregion

        #region Columns and rows

        /// <summary>
        /// The header names of the type: the custom attributes set in the setting dialog, else the type's own.
        /// </summary>
        protected IEnumerable<string> LoadAttribute(ItemWindowType type)
        {
            var custom = _webcache.LoadCustomAttributes(type.ToString()).ToList();
            return custom.Any() ? custom : type.GetHeader();
        }

        /// <summary>
        /// Loads the click actions and check boxes kept for the current type.
        /// </summary>
        protected void LoadConfigForChangeItemType()
        {
            var type = CurrentType;
            if (type == null) { return; }
            var prefix = type.ToString();

            _visibleNetConnectPinOnly = _webcache.LoadVisiblePinOnly(prefix);
            OnPropertyChanged(nameof(VisibleNetConnectPinOnly));
            _visibleCurrentSheetOnly = _webcache.LoadCurrentSheetOnly(prefix);
            OnPropertyChanged(nameof(VisibleCurrentSheetOnly));
            ClickActionType = _webcache.LoadClickAction(prefix);
            DoubleClickActionType = _webcache.LoadDoubleClickAction(prefix);
        }

        /// <summary>
        /// Keeps the layout of the columns shown, builds the columns of the current type from its kept layout and
        /// lists its rows.
        /// </summary>
        protected void ReBindItemType(bool keep_selection = false)
        {
            SaveColumns();

            var type = CurrentType;
            _bound_type = type;
            _columns = type == null ? new List<IGridViewColumnHeaderModel>() : _webcache.LoadAttribute(type.ToString(), GetHeader()).ToList();
            CustomAttributesOrder.Clear();

            if (_ctlList.View is GridView grid)
            {
                grid.Columns.Clear();
                foreach (var attr in _columns)
                {
                    var column = CreateColumn(attr);
                    column.Visibility = attr.Visibility;
                    grid.Columns.Add(column);
                }
            }

            var names = _columns.Select(a => a.Name).ToList();
            FilterAttributes = new ObservableCollection<string>(names);
            if (_filterAttribute != null && !names.Contains(_filterAttribute))
            {
                _filterAttribute = null;
                OnPropertyChanged(nameof(FilterAttribute));
            }

            _messenger.Send(new MessageBase(this, MessageViewReset));
            RefreshItems(true, keep_selection);
        }

        /// <summary>
        /// Refills the rows. Unless forced, nothing is done while the data (breath) and the active document are
        /// unchanged; with keep_selection the rows of the objects selected before stay selected.
        /// </summary>
        protected void RefreshItems(bool force = true, bool keep_selection = false)
        {
            var breath = GetBreath();
            var document = _parentWindow.DocumentManager.ActiveDocument;
            if (!force && breath == _last_breath && ReferenceEquals(document, _last_document)) { return; }
            _last_breath = breath;
            _last_document = document;

            var selected = keep_selection && _ctlList.SelectedItems != null
                ? new HashSet<int>(_ctlList.SelectedItems.OfType<ItemWindowDataParameterAccesser>().Select(a => a.ObjectID))
                : new HashSet<int>();

            _canSelect = false;
            try
            {
                Items.Clear();
                var items = GetItem();
                if (items != null)
                {
                    foreach (var item in items) { Items.Add(item); }
                }
                if (selected.Count > 0)
                {
                    foreach (var item in Items.Where(a => selected.Contains(a.ObjectID)).ToList())
                    {
                        _ctlList.SelectedItems.Add(item);
                    }
                }
            }
            finally
            {
                _canSelect = true;
            }
        }

        /// <summary>
        /// Applies the filter text again.
        /// </summary>
        protected void Dofilter()
        {
            CollectionViewSource.GetDefaultView(Items)?.Refresh();
        }

        /// <summary>
        /// A row passes when the filter is empty or the filter column (else any visible column) contains the text.
        /// </summary>
        protected bool Attr_filter(object obj)
        {
            if (string.IsNullOrEmpty(FilterText)) { return true; }
            if (obj is not ItemWindowDataParameterAccesser row) { return true; }
            var names = FilterAttribute != null
                ? new[] { FilterAttribute }
                : _columns.Where(a => a.Visibility == Visibility.Visible).Select(a => a.Name);
            return names.Any(name => row[name].IndexOf(FilterText, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        /// <summary>
        /// A column showing the attribute's value of each row; its header holds the column model as Tag.
        /// </summary>
        protected virtual CollapsableGridViewColumn CreateColumn(IGridViewColumnHeaderModel attr)
        {
            var header = new GridViewColumnHeader
            {
                Content = DefinitionedAttribute.ToViewName(DefinitionedAttribute.ConvertAttributeNameToExport(attr.Name)),
                Tag = attr,
            };
            var tooltip = CreateTooltip(attr);
            if (!string.IsNullOrEmpty(tooltip)) { header.ToolTip = tooltip; }

            var path = $"[{attr.Name}]";
            var column = new CollapsableGridViewColumn
            {
                Header = header,
                Width = AdjustWidth(attr.Width),
                DisplayMemberBinding = new Binding(path),
            };
            GridViewSortHelper.SetSortKey(column, path);
            return column;
        }

        /// <summary>
        /// A kept width of 20 or less (or none) gives an automatic width.
        /// </summary>
        protected double AdjustWidth(double width)
        {
            return double.IsNaN(width) || width <= 20 ? double.NaN : width;
        }

        /// <summary>
        /// The column's tooltip: the attribute's own name (the header shows its view name).
        /// </summary>
        protected string CreateTooltip(IGridViewColumnHeaderModel attr)
        {
            return attr.Name ?? string.Empty;
        }

        /// <summary>
        /// Has the window write the column widths and order into the models, and keeps them for the bound type.
        /// </summary>
        private void SaveColumns()
        {
            if (_bound_type == null || _columns.Count == 0) { return; }
            _messenger.Send(new MessageBase(this, MessagePreRefresh));
            _webcache.SaveAttribute(_bound_type.ToString(), _columns, CustomAttributesOrder);
        }

        private void EditAttribute()
        {
            if (CurrentType == null) { return; }
            SaveColumns();
            using (var dialog = RenranoModule.UIDialog.CreateItemWindowSettingDialog(CurrentType, _webcache))
            {
                if (dialog.ShowDialog() != true) { return; }
            }
            // The dialog kept the new layout: show it without writing the old one over it.
            _bound_type = null;
            LoadConfigForChangeItemType();
            ReBindItemType();
        }

        #endregion

        #region Events

        private void CtlList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (!_canSelect) { return; }
            SelectionChangedExecute();
        }

        private void CtlList_MouseDoubleClick(object sender, MouseButtonEventArgs e) { MouseDoubleClickExecute(); }

        private void CtlList_MouseEnter(object sender, MouseEventArgs e) { MouseEnterExecute(); }

        private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            if (e.NewDocument == null) { return; }
            if (e.NewDocument.DocumentType.ToBitType() != MyDocumentType()) { return; }
            CheckRefreshItem();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Keeps the column layout and lets go of the list and document events.
        /// </summary>
        public virtual void Dispose()
        {
            SaveColumns();
            _ctlList.SelectionChanged -= CtlList_SelectionChanged;
            _ctlList.MouseDoubleClick -= CtlList_MouseDoubleClick;
            _ctlList.MouseEnter -= CtlList_MouseEnter;
            _parentWindow.DocumentManager.DocumentService.ActiveDocumentChanged -= DocumentService_ActiveDocumentChanged;
        }
    }
}
