/*
 * A WPF panel for editing an NC drill chart setting. The setting is held in a BindWrapper, and the
 * mark rows and a reorderable list of column visibility pairs are exposed for XAML binding.
 * Initialize stores the unit and layer stack and calls ReadConfig, which rebuilds MarkTable and
 * Columns from the setting. Changes in the wrapper or in any mark row are forwarded as
 * PropertyChanged with an empty name. Added or removed rows and the column choices reach the
 * wrapped setting only in DoFix, so DoFix should run before GetConfig or SaveFile.
 */
using Renrano.Data.PCB;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// SettingControl_NCDrillChart.xaml の相互作用ロジック
    /// </summary>
    public partial class NCDrillChartSettingControl : Grid, INotifyPropertyChanged
    {
        /// <summary>
        /// Manages dragging in ctlVisibleColumns; its ProcessDrop event is handled in
        /// AddEventlisner, which reorders Columns.
        /// </summary>
        ListViewDragDropManager<Pair<string, bool>> _dragMgr;

        //レイヤー指定コンボボックス用
        LayerStack _layerStack;

        /// <summary>
        /// Guard flag for the text size handlers. While its state is true, neither
        /// FixedValueChanged handler rescales the other axis, so a change made by one handler does
        /// not trigger the other.
        /// </summary>
        protected StateCondition<bool> _disableKeepingAspectRatioChanged = new StateCondition<bool>(false, null);

        /// <summary>
        /// Commands
        /// </summary>
        RoutedCommand _addCommand, _deleteCommand;
        public RoutedCommand AddCommand
        {
            get { return _addCommand; }
            set { _addCommand = value; }
        }
        public RoutedCommand DeleteCommand
        {
            get { return _deleteCommand; }
            set { _deleteCommand = value; }
        }

        /// <summary>
        /// Keep SelectedIndex to retain the state of GroupBox when the window is closed
        /// </summary>
        private static int _selectedIndex = 0;
        /// <summary>
        /// Backed by a static field, so every instance of this panel shares one value, and it
        /// outlives the panel.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set { _selectedIndex = value; }
        }

        // Declare the PropertyChanged event.
        public event PropertyChangedEventHandler PropertyChanged;

        // NotifyPropertyChanged will raise the PropertyChanged event passing the
        // source property that is being updated.
        protected virtual void OnPropertyChanged(string info)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        /// <summary>
        /// Binding Members
        /// </summary>
        public const string CurrentUnitProperty = "CurrentUnit";
        private string _currentUnit;
        /// <summary>
        /// Raises PropertyChanged only when the value actually differs. Initialize writes the
        /// backing field directly and raises no notification.
        /// </summary>
        public string CurrentUnit
        {
            get
            {
                return _currentUnit;
            }
            set
            {
                if (value != _currentUnit)
                {
                    _currentUnit = value;
                    this.OnPropertyChanged(CurrentUnitProperty);
                }
            }
        }

        /// <summary>
        /// Wrapper around the setting being edited. ReadConfig replaces it each time a setting is
        /// loaded.
        /// </summary>
        BindWrapper<NCDrillChartSetting> _windowConfig = null;

        /// <summary>
        /// Gets or sets the setting for this panel.
        /// </summary>
        public BindWrapper<NCDrillChartSetting> WindowConfig
        {
            get => _windowConfig;
            private set => _windowConfig = value;
        }

        /// <summary>
        /// Rows wrapping the setting's mark entries. Each row is made by CreateMarkWrapper, so its
        /// changes are forwarded by this panel.
        /// </summary>
        ObservableCollection<BindWrapper<NCDrillChartSettingMarkTable>> _markTable = null;

        /// <summary>
        /// Gets the mark table
        /// </summary>
        public ObservableCollection<BindWrapper<NCDrillChartSettingMarkTable>> MarkTable
        {
            get => _markTable;
            private set => _markTable = value;
        }

        /// <summary>
        /// Type1 holds a column key and Type2 its visible flag. The list order is the display order
        /// that DoFix writes into VisibleColumns.
        /// </summary>
        ObservableCollection<Pair<string, bool>> _columns;

        /// <summary>
        /// Gets the table columns
        /// </summary>
        public ObservableCollection<Pair<string, bool>> Columns
        {
            get => _columns;
            private set => _columns = value;
        }

        public NCDrillChartSettingControl()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because ctlVisibleColumns is created there.
            _dragMgr = new ListViewDragDropManager<Pair<string, bool>>(ctlVisibleColumns);
            MarkTable = new ObservableCollection<BindWrapper<NCDrillChartSettingMarkTable>>();
            Columns = new ObservableCollection<Pair<string, bool>>();

            AddCommand = new RoutedCommand("Add", typeof(NCDrillChartSettingControl));
            DeleteCommand = new RoutedCommand("Delete", typeof(NCDrillChartSettingControl));
            CommandBindings.Add(new CommandBinding(AddCommand, OnAdd));
            CommandBindings.Add(new CommandBinding(DeleteCommand, OnDelete, OnCanExecuteDelete));

            // This runs after _dragMgr is created, because AddEventlisner subscribes to its
            // ProcessDrop event.
            AddEventlisner();

            DataContext = this;
        }

        private void c_Click(object sender, RoutedEventArgs e)
        {
            // An empty property name tells WPF bindings that every property may have changed.
            this.OnPropertyChanged("");
        }

        /// <summary>
        /// Set up the drag Drop event.
        /// </summary>
        private void AddEventlisner()
        {
            // A negative OldIndex means the item came from outside the list, so it is inserted.
            // Otherwise it is moved: for OldIndex 3 and NewIndex 1, the item at 3 is removed and
            // reinserted at 1.
            _dragMgr.ProcessDrop += delegate (object sender, ProcessDropEventArgs<Pair<string, bool>> e)
            {
                int oldIndex = e.OldIndex;
                int newIndex = e.NewIndex;
                if (oldIndex < 0)
                {
                    Columns.Insert(newIndex, e.DataItem);
                }
                else
                {
                    if (Columns[oldIndex] == null || Columns[newIndex] == null)
                        return;
                    Move(Columns, oldIndex, newIndex);
                }
                // Reports the drop as a move to the drag source.
                e.Effects = DragDropEffects.Move;
                OnPropertyChanged(nameof(Columns));
            };

            ctlTextSizeX.FixedValueChanged += ctlTextSizeX_FixedValueChanged;
            ctlTextSizeY.FixedValueChanged += ctlTextSizeY_FixedValueChanged;
        }

        /// <summary>
        /// When keep-aspect-ratio is checked, X is scaled by the same ratio that Y changed. The
        /// formula new / (old / X) equals X * new / old. Example: Y goes from 3 to 4 with X at 10,
        /// giving 4 / 0.3 = 13.33. decimal.ToInt64 drops the fraction, so X becomes 13. If the old
        /// Y or X is zero, or any operand is null, X is left unchanged.
        /// </summary>
        private void ctlTextSizeY_FixedValueChanged(object sender, RoutedPropertyChangedEventArgs<decimal?> e)
        {
            if (_disableKeepingAspectRatioChanged.State == false)
            {
                if (ctlKeepAspectRatio.IsChecked ?? false)
                {
                    // The section sets the guard while X is assigned, so
                    // ctlTextSizeX_FixedValueChanged ignores the change this handler causes.
                    using (_disableKeepingAspectRatioChanged.CreateSection_Change(true))
                    {
                        decimal? res = (e.OldValue == 0 || this.ctlTextSizeX.FixedValue == 0) ? (decimal?)null : e.NewValue / (e.OldValue / this.ctlTextSizeX.FixedValue);
                        if (res != null)
                            this.ctlTextSizeX.FixedValue = (decimal)(decimal.ToInt64(res.Value).Floor());
                    }
                }
            }
        }
        /// <summary>
        /// Mirror of the Y handler, scaling Y to keep the ratio. Example: X goes from 5 to 10 with
        /// Y at 8, giving 10 / (5 / 8) = 16.
        /// </summary>
        private void ctlTextSizeX_FixedValueChanged(object sender, RoutedPropertyChangedEventArgs<decimal?> e)
        {
            if (_disableKeepingAspectRatioChanged.State == false)
            {
                if (ctlKeepAspectRatio.IsChecked ?? false)
                {
                    using (_disableKeepingAspectRatioChanged.CreateSection_Change(true))
                    {
                        decimal? res = (e.OldValue == 0 || this.ctlTextSizeY.FixedValue == 0) ? (decimal?)null : e.NewValue / (e.OldValue / this.ctlTextSizeY.FixedValue);
                        if (res != null)
                            this.ctlTextSizeY.FixedValue = (decimal)(decimal.ToInt64(res.Value).Floor());
                    }
                }
            }
        }
        /// <summary>
        /// Removes the pair and then inserts it, so afterIdx counts positions in the list after the
        /// removal.
        /// </summary>
        void Move(ObservableCollection<Pair<string, bool>> list, int beforeIdx, int afterIdx)
		{
            Pair<string, bool> pair = list[beforeIdx];
            list.Remove(pair);
            list.Insert(afterIdx, pair);
        }

        /// <summary>
        /// The new row takes the first DrillMarkType key not used by any row. If every key is used,
        /// it takes the first unused name produced by GateFooterConverter for 0, 1, 2 and so on.
        /// Its tool is the smallest unused positive number: with tools 1, 2 and 4 in use, it gets
        /// 3. The row goes into MarkTable only, and DoFix adds it to the setting.
        /// </summary>
        void OnAdd(object sender, ExecutedRoutedEventArgs args)
        {
            NCDrillChartSettingMarkTable ret = new NCDrillChartSettingMarkTable();
            List<string> keys = DrillMarkType.Dictionary.Keys.ToList();

            //MarkTableのMarkType配列を作る
            List<string> lstUsedMarkTypes = new List<string>();
            List<int> lstUsedTools = new List<int>();
            foreach (var iter in MarkTable)
            {
                // ToStringOrEmpty records a null mark type as an empty string.
                lstUsedMarkTypes.Add(iter[nameof(NCDrillChartSettingMarkTable.MarkType)].ToStringOrEmpty());
                lstUsedTools.Add(iter.SafetyGet<int>(nameof(NCDrillChartSettingMarkTable.Tool)));
            }

            //設定できるMarkTypeを配列に展開
            List<string> lstCanSetMarkTypes = keys.Except(lstUsedMarkTypes).ToList();

            if (lstCanSetMarkTypes.Count > 0)
            {
                ret.MarkType = lstCanSetMarkTypes.First();
            }
            else
            {
                int i = 0;
                string markType;
                while (lstUsedMarkTypes.Contains(markType = GateFooterConverter.ToGateFooterWithOutDiagonal(i++)))
                    ;
                ret.MarkType = markType;
            }

            int j = 0;
            // The pre-increment starts the search at 1, so tool 0 is never assigned.
            while (lstUsedTools.Contains(++j))
                ;
            ret.Tool = j;

            this.MarkTable.Add(CreateMarkWrapper(ret));

            OnPropertyChanged(nameof(MarkTable));
        }

        void OnDelete(object sender, ExecutedRoutedEventArgs args)
        {
            if (ctlMarks.SelectedItem != null)
            {
                // The action is obtained while the row is still selected, and it is invoked after
                // the row has been removed.
                Action action = ctlMarks.GetOptimizeEditAfterSelectedAction();

                MarkTable.Remove(ctlMarks.SelectedItem as BindWrapper<NCDrillChartSettingMarkTable>);

                action();

                OnPropertyChanged(nameof(MarkTable));
            }
        }

        void OnCanExecuteDelete(object sender, CanExecuteRoutedEventArgs args)
        {
            // Enables Delete only while a row is selected in ctlMarks.
            args.CanExecute = ctlMarks.SelectedItem != null;
        }

        #region デストラクタ
        /// <summary>
        /// Detaches the handlers that CreateMarkWrapper attached to each row wrapper. Any exception
        /// is swallowed, because it cannot be handled inside a finalizer.
        /// </summary>
        ~NCDrillChartSettingControl()
        {
            try
            {
                foreach (var iter in _eventListeners.Keys)
                    iter.PropertyChanged -= _eventListeners[iter];
                _eventListeners.Clear();
            }
            catch { }
        }
        #endregion

        /// <summary>
        /// Initialize method
        /// </summary>
        public void Initialize(string unit, LayerStack layer, NCDrillChartSetting setting)
        {
            _currentUnit = unit;
            // The layer stack is stored before ReadConfig. layer_loaded hands it to each layer
            // combo box when that box loads.
            _layerStack = layer;
            ReadConfig(setting);
        }

        /// <summary>
        /// Return the value of this panel.
        /// </summary>
        internal NCDrillChartSetting GetConfig()
        {
            // Returns a clone of the wrapper's contents. Rows and columns edited in the panel
            // appear in it only after DoFix has written them into the wrapped setting.
            return this.WindowConfig.Clone();
        }

        /// <summary>
        /// Eventhandler that sets the layer value
        /// </summary>
        private void layer_loaded(object sender, RoutedEventArgs e)
        {
            (sender as EditPhysicalLayerComboBox).LayerStack = this._layerStack;
            (sender as EditPhysicalLayerComboBox).DoPhysicalFilter();
        }

        /// <summary>
        /// Read the value to this panel
        /// </summary>
        internal void ReadConfig(NCDrillChartSetting config)
        {
            // When reloading, this unsubscribes the old wrapper and empties both lists, so rows
            // and columns from the previous setting do not pile up.
            if (WindowConfig != null)
            {
                WindowConfig.PropertyChanged -= WindowConfig_PropertyChanged;

                MarkTable?.Clear();
                Columns?.Clear();
            }

            WindowConfig = new BindWrapper<NCDrillChartSetting>(config);

            // The "as" cast yields null unless MarkTable is an ObservableCollection, and in that
            // case no rows are shown.
            var markTable = WindowConfig[nameof(NCDrillChartSetting.MarkTable)] as ObservableCollection<NCDrillChartSettingMarkTable>;
            if (markTable != null)
            {
                foreach (var iter in markTable)
                    MarkTable.Add(CreateMarkWrapper(iter));
            }
            ctlMarks.ItemsSource = MarkTable;

            // A null VisibleColumns is treated as an empty list, so every column starts hidden.
            object visibleColumns = WindowConfig[nameof(NCDrillChartSetting.VisibleColumns)] ?? (ICollection<string>)new List<string>();
            ICollection<string> visibleColumn = visibleColumns as ICollection<string>;

            // Columns always lists every DrillChartColumnType key in dictionary order. Only the
            // visible flag comes from the setting, not its stored order.
            foreach (var iter in DrillChartColumnType.Dictionary.Keys)
            {
                Columns.Add(new Pair<string, bool>(iter, visibleColumn.Contains(iter)));
            }
            ctlVisibleColumns.ItemsSource = Columns;

            // Subscribes only after the lists are filled.
            WindowConfig.PropertyChanged += WindowConfig_PropertyChanged;
        }

        /// <summary>
        /// Records each row wrapper with its handler, so the finalizer can detach exactly the
        /// delegate that was attached.
        /// </summary>
        Dictionary<BindWrapper<NCDrillChartSettingMarkTable>, PropertyChangedEventHandler> _eventListeners = new Dictionary<BindWrapper<NCDrillChartSettingMarkTable>, PropertyChangedEventHandler>();
        private BindWrapper<NCDrillChartSettingMarkTable> CreateMarkWrapper(NCDrillChartSettingMarkTable t)
        {
            BindWrapper<NCDrillChartSettingMarkTable> tableWrapper = new BindWrapper<NCDrillChartSettingMarkTable>(t);
            PropertyChangedEventHandler ret = tableWrapper_PropertyChanged;
            // The handler is stored in a local so the same delegate instance can be recorded for
            // later removal.
            tableWrapper.PropertyChanged += ret;
            tableWrapper.Parent = this;
            _eventListeners.Add(tableWrapper, ret);
            return tableWrapper;
        }

        private void tableWrapper_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change in a mark row is reported as a change of every property.
            OnPropertyChanged("");
        }

        private void WindowConfig_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("");
        }

        /// <summary>
        /// Set the value to settings
        /// </summary>
        internal void SetConfig(NCDrillChartSetting config)
        {
            var add = GetConfig();
        }

        /// <summary>
        /// Save the configuration
        /// </summary>
        public bool SaveFile(string filePath)
        {
            // Serializes a clone of the current wrapper to XML and returns DoSerialize's result.
            // Run DoFix first if the panel's row and column edits should be included.
            var setting = GetConfig();

            XmlSerializer<NCDrillChartSetting> s = new XmlSerializer<NCDrillChartSetting>(filePath);
            s.State = setting;

            return s.DoSerialize();
        }

        /// <summary>
        /// Read the configuration
        /// </summary>
        public bool ReadFile(string filePath)
        {
            XmlSerializer<NCDrillChartSetting> d = new XmlSerializer<NCDrillChartSetting>(filePath);
            // On success the panel is rebuilt from the file and all bindings are refreshed. On
            // failure the panel is left as it was and false is returned.
            if (d.DoDeserialize())
            {
                ReadConfig(d.State);
                OnPropertyChanged("");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Save defaults
        /// </summary>
        public bool SaveDefault()
        {
            return true;
        }

        /// <summary>
        /// Read defaults
        /// </summary>
        public bool ReadDefault()
        {
            return true;
        }

        /// <summary>
        /// Bind correct values to settings.
        /// </summary>
        public bool DoFix()
        {
            //正規化する
            List<NCDrillChartSettingMarkTable> faster = new List<NCDrillChartSettingMarkTable>();
            // Normalizes each row before committing it. Slot rows get angle 0 and TextSizeX 0, and
            // Dia rows get TextSizeX 0, with both values converted to internal units. Each row's
            // own DoFix then runs. Rows not yet in the setting's MarkTable are added, and all kept
            // rows are recorded in "faster".
            foreach (var iter in MarkTable)
            {
                if (iter[nameof(NCDrillChartSettingMarkTable.MarkType)].ToStringOrNull() == "Slot")
                {
                    iter[nameof(NCDrillChartSettingMarkTable.Angle)] = UnitConverterD.Degree2Du(0d);
                    iter["TextSizeX"] = UnitConverterD.Mm2Du(0d);
                }
                else if (iter[nameof(NCDrillChartSettingMarkTable.MarkType)].ToStringOrNull() == "Dia")
                {
                    iter["TextSizeX"] = UnitConverterD.Mm2Du(0d);
                }
                iter.DoFix();

                if (!WindowConfig.WrappedObj.MarkTable.Contains(iter.WrappedObj))
                    WindowConfig.WrappedObj.MarkTable.Add(iter.WrappedObj);

                faster.Add(iter.WrappedObj);
            }

            // Entries in the setting that no longer match a panel row, such as deleted ones, are
            // removed. ToArray iterates over a copy, so removing items does not break the loop.
            foreach (var list in WindowConfig.WrappedObj.MarkTable.ToArray())
            {
                if (!faster.Contains(list))
                    WindowConfig.WrappedObj.MarkTable.Remove(list);
            }


            if (WindowConfig.WrappedObj.VisibleColumns == null)
                WindowConfig.WrappedObj.VisibleColumns = new ObservableCollection<string>();

            // Rebuilt from the checked columns in their current order. For example, Columns
            // [A:true, B:false, C:true] becomes [A, C].
            WindowConfig.WrappedObj.VisibleColumns.Clear();
            foreach (var col in Columns)
            {
                if (col.Type2)
                {
                    WindowConfig.WrappedObj.VisibleColumns.Add(col.Type1);
                }
            }

            // The wrapper's own DoFix runs last, after both lists have been written, and the
            // method then returns true.
            WindowConfig.DoFix();
            return true;
        }
    }
}
