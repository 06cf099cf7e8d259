/*
 * A WPF dock panel that shows filter items in two list columns and keeps, for each item, a locked
 * flag tied to the item's bit pattern within a BigInteger mask. Initalize builds the items through
 * the supplied ICreatableFilterItem, splits them by column index, sorts them by Order and hooks
 * their PropertyChanged; until it runs, both collections are empty, so input, export and the
 * commands have nothing to act on. The InputFilter overloads push a mask or an ICheckableFilter
 * into the items, and ExportFilter ORs the locked items' bits back into one mask. Column headers,
 * item clicks and view model commands flip the flags, and any IsLocked change raised outside a
 * suppression section is forwarded to FilterChanged listeners.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using Renrano.UserControlLibrary;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Utility.CSharp;

using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Dialog.Type;

using Renrano.Data;
namespace Renrano.UI.Dialog
{
    /// <summary>
    /// FilterSettingPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class FilterSettingPanel : DockPanel,
        INotifyPropertyChanged,
        IDisposable
    {
        #region フィルター処理リアルタイム適用機構

        /// <summary>フィルター変更イベント</summary>
        public event FilterChangedEventHandler FilterChanged;

        /// <summary>
        /// Receives the item's bit pattern and its locked value as read through the IsLocked getter
        /// after the change.
        /// </summary>
        public delegate void FilterChangedEventHandler(BigInteger bit, bool is_checked);

        #endregion

        private IRenranoWindow _window;
        private AbstractFilterPanel_FilterInitType _init_type;
        /// <summary>
        /// Group names for the two sets of MarkCheckBox controls; Initalize derives them from the
        /// group string, and Dispose passes the same names to QuickCheckBox.Dispose.
        /// </summary>
        private string _group_obj;
        private string _group_draw;

        private FilterSettingPanelViewModel _vm;

        #region フィルターアイテムセット

        /// <summary>
        /// Items for column index 0 and 1; these collection objects are what the view model
        /// receives in the constructor.
        /// </summary>
        protected ObservableCollection<FilterItem> _filter_items1 = new ObservableCollection<FilterItem>();
        protected ObservableCollection<FilterItem> _filter_items2 = new ObservableCollection<FilterItem>();

        #endregion

        /// <summary>コンストラクタ</summary>
        public FilterSettingPanel()
        {
            InitializeComponent();

            // The view model is built from the two collections before any item exists; Initalize
            // later fills them in place with Clear and Add rather than replacing them, so the
            // references given here stay the ones being filled.
            _vm = new FilterSettingPanelViewModel(_filter_items1, _filter_items2);

            // The all on, all off and reverse commands act directly on both collections through
            // the private helpers below.
            this._vm.AllOnCommand.Subscribe(
                () => { _do_all_on(); });

            this._vm.AllOffCommand.Subscribe(
                () => { _do_all_off(); });


            this._vm.ReverseCommand.Subscribe(
                () => { _do_reverse(); });


            DataContext = _vm;
        }

        /// <summary>初期化</summary>
        public void Initalize(
            IRenranoWindow window,
            IEnumerable<IFilter> items,
            string group_string,
            AbstractFilterPanel_FilterInitType type,
            ICreatableFilterItem filter_manager)
        {
            this._window = window;
            this._init_type = type;
            this._group_obj = group_string + @"_Obj";
            this._group_draw = group_string + @"_Draw";

            // Clearing first lets Initalize be called again with a new set of filters.
            this._filter_items1.Clear();
            this._filter_items2.Clear();
            foreach (IFilter filter_bit in items)
            {
                // The manager decides whether a filter gets an item; a null result is skipped, so
                // that filter has no entry in either column.
                var res = filter_manager.Create(filter_bit, _window);
                if (res == null) continue;

                // Only column index 0 and 1 have a list; an item with any other index is created
                // but kept in neither, so it takes no part in input, export or the commands.
                switch (res.ColomunIndex)
                {
                    case 0:

                        this._filter_items1.Add(res);
                        break;

                    case 1:

                        this._filter_items2.Add(res);
                        break;
                }
            }

            // Items are ordered by ascending Order within each column; for example, Orders 3, 1, 2
            // end up as 1, 2, 3.
            this._filter_items1.Sort((x, y) => { return x.Order.CompareTo(y.Order); });
            this._filter_items2.Sort((x, y) => { return x.Order.CompareTo(y.Order); });

            // Handlers are attached only after sorting, and only to items that were placed in a
            // column.
            foreach (FilterSettingPanel.FilterItem item in _filter_items1)
            {
                item.PropertyChanged += new PropertyChangedEventHandler(_item_propertychanged);
            }

            foreach (FilterSettingPanel.FilterItem item in _filter_items2)
            {
                item.PropertyChanged += new PropertyChangedEventHandler(_item_propertychanged);
            }
        }

        #region フィルター処理リアルタイム適用機構

        /// <summary>
        /// While State is true, _item_propertychanged forwards nothing; the ICheckableFilter
        /// overloads of input hold it inside their using blocks.
        /// </summary>
        private StateCondition<bool> _is_lock_property_changed = new StateCondition<bool>();
        private void _item_propertychanged(object sender, PropertyChangedEventArgs e)
        {
            if (_is_lock_property_changed.State) return;

            if (FilterChanged != null)
            {
                // Only IsLocked notifications are forwarded, and IsEnabled ones are ignored. The
                // value sent is the getter's result, so for a disabled base item it is false even
                // if the raw flag was just set to true.
                if (e.PropertyName == FilterSettingPanel.FilterItem.IsLockedProperty)
                {
                    FilterChanged((sender as FilterSettingPanel.FilterItem).Bit, (sender as FilterSettingPanel.FilterItem).IsLocked);
                }
            }
        }

        #endregion

        #region チェックボックスグループ処理

        /// <summary>
        /// Each loaded MarkCheckBox gets the _Obj group name built in Initalize; before Initalize
        /// runs, that name is still null.
        /// </summary>
        private void _checkbox_loaded_obj(object sender, RoutedEventArgs e)
        {
            (sender as MarkCheckBox).GroupName = this._group_obj;
        }

        private void _checkbox_loaded_draw(object sender, RoutedEventArgs e)
        {
            (sender as MarkCheckBox).GroupName = this._group_draw;
        }

        #endregion

        #region フィルター入出力

        /// <summary>フィルター入力</summary>
        public void InputFilter(BigInteger filter)
        {
            foreach (FilterSettingPanel.FilterItem item in _filter_items1)
            {
                // An item is locked when its bits overlap the mask at all: Bit 0b0110 with filter
                // 0b0100 gives 0b0100, which is nonzero, so the item is locked; with filter 0b1000
                // the AND is zero, so it is unlocked. This overload opens no suppression section,
                // so each raw flag change raises FilterChanged.
                item.IsLocked = (item.Bit & filter) != (BigInteger)0;
            }

            foreach (FilterSettingPanel.FilterItem item in _filter_items2)
            {
                item.IsLocked = (item.Bit & filter) != (BigInteger)0;
            }
        }

        /// <summary>フィルター入力</summary>
        public void InputFilter(ICheckableFilter chekable_filter)
        {
            // Inside this section, the per-item changes are not reported through FilterChanged, so
            // listeners are not told about a state the caller supplied itself.
            using (this._is_lock_property_changed.CreateSection_Change(true))
            {
                foreach (FilterSettingPanel.FilterItem item in _filter_items1)
                {
                    item.IsLocked = chekable_filter.IsCheck(item.Bit);
                }

                foreach (FilterSettingPanel.FilterItem item in _filter_items2)
                {
                    item.IsLocked = chekable_filter.IsCheck(item.Bit);
                }
            }
        }

        /// <summary>フィルター入力</summary>
        public void InputFilterWithEnabledChanged(ICheckableFilter chekable_filter)
        {
            using (this._is_lock_property_changed.CreateSection_Change(true))
            {
                // Raising IsEnabled and IsLocked first makes bindings read each item's state
                // again; doing this inside the section keeps the IsLocked notification from
                // reaching FilterChanged.
                this._raise_is_eanbled_changed();

                foreach (FilterSettingPanel.FilterItem item in _filter_items1)
                {
                    item.IsLocked = chekable_filter.IsCheck(item.Bit);
                }

                foreach (FilterSettingPanel.FilterItem item in _filter_items2)
                {
                    item.IsLocked = chekable_filter.IsCheck(item.Bit);
                }
            }
        }

        /// <summary>フィルター出力</summary>
        public BigInteger ExportFilter()
        {
            // ORs together the Bit of every item in both columns whose IsLocked getter returns
            // true; for example, locked items with bits 1 and 4 plus an unlocked one with 2 give
            // 5. An empty panel, or one with nothing locked, gives 0.
            BigInteger res = new BigInteger(0L);

            foreach (FilterSettingPanel.FilterItem item in _filter_items1)
            {
                if (item.IsLocked == true) res |= item.Bit;
            }

            foreach (FilterSettingPanel.FilterItem item in _filter_items2)
            {
                if (item.IsLocked == true) res |= item.Bit;
            }

            return res;
        }

        #endregion

        #region 内部関数

        /// <summary>IsEnabled制御の際、アイテムのUIから値を読みだして取り込ませる関数</summary>
        private void _raise_is_eanbled_changed()
        {
            // Both columns are walked in one pass, and every item re-raises IsEnabled and IsLocked
            // so bindings re-read values that are computed on each read; for PcbFilterItem, these
            // follow the window's current command mode.
            foreach (FilterSettingPanel.FilterItem item in _filter_items1.Concat(_filter_items2))
            {
                item.RaiseIsEnabledChanged();
            }
        }

        #endregion

        #region コモンコントロールのイベントハンドら

        private void _column_header1_click(object sender, RoutedEventArgs e)
        {
            // The header click toggles its column: if any enabled item is unlocked, all items are
            // locked, otherwise all are unlocked. Disabled items are left out of the test but
            // still receive the new value.
            bool temp = false;
            foreach (FilterSettingPanel.FilterItem item in _filter_items1)
            {
                if (item.IsEnabled && item.IsLocked == false) temp = true;
            }

            foreach (FilterSettingPanel.FilterItem item in _filter_items1)
            {
                item.IsLocked = temp;
            }
        }

        private void _column_header2_click(object sender, RoutedEventArgs e)
        {
            // Same toggle as the first header, applied to column 1.
            bool temp = false;
            foreach (FilterSettingPanel.FilterItem item in _filter_items2)
            {
                if (item.IsEnabled && item.IsLocked == false) temp = true;
            }

            foreach (FilterSettingPanel.FilterItem item in _filter_items2)
            {
                item.IsLocked = temp;
            }
        }

        private void _filter_item1_mouse_down(object sender, RoutedEventArgs e)
        {
            ContentControl content = sender as ContentControl;
            if (content == null) return;

            // Toggles every enabled item whose Name equals the clicked control's content, so items
            // that share a name flip together; a sender that is not a ContentControl is ignored.
            foreach (FilterSettingPanel.FilterItem item in _filter_items1)
            {
                if (item.IsEnabled && item.Name == (string)content.Content)
                {
                    item.IsLocked = !item.IsLocked;
                }
            }
        }

        private void _filter_item2_mouse_down(object sender, RoutedEventArgs e)
        {
            ContentControl content = sender as ContentControl;
            if (content == null) return;

            foreach (FilterSettingPanel.FilterItem item in _filter_items2)
            {
                if (item.IsEnabled && item.Name == (string)content.Content)
                {
                    item.IsLocked = !item.IsLocked;
                }
            }
        }

        #endregion

        #region フィルタ全制御処理

        private void _filter_items1_view_size_changed(object sender, SizeChangedEventArgs e)
        {
            // The cell width follows the list's rendered width less 25; for example, a list 200
            // wide gives 175.
            _vm.CellWidth1.Value =
                (sender as ListViewEx).RenderSize.Width - 25;
        }

        private void _filter_items2_view_size_changed(object sender, SizeChangedEventArgs e)
        {
            _vm.CellWidth2.Value =
               (sender as ListViewEx).RenderSize.Width - 25;
        }

        /// <summary>
        /// Setting true on a disabled base item stores the raw flag, but IsLocked still reads false
        /// until the item becomes enabled.
        /// </summary>
        private void _do_all_on()
        {
            foreach (FilterSettingPanel.FilterItem item in _filter_items1)
            {
                item.IsLocked = true;
            }

            foreach (FilterSettingPanel.FilterItem item in _filter_items2)
            {
                item.IsLocked = true;
            }
        }

        private void _do_all_off()
        {
            foreach (FilterSettingPanel.FilterItem item in _filter_items1)
            {
                item.IsLocked = false;
            }

            foreach (FilterSettingPanel.FilterItem item in _filter_items2)
            {
                item.IsLocked = false;
            }
        }

        /// <summary>
        /// Reverse reads the getter, not the raw flag: a disabled base item with raw true reads
        /// false and is then set to true, so its effective state does not change until it is
        /// enabled.
        /// </summary>
        private void _do_reverse()
        {
            foreach (FilterSettingPanel.FilterItem item in _filter_items1)
            {
                item.IsLocked = !item.IsLocked;
            }

            foreach (FilterSettingPanel.FilterItem item in _filter_items2)
            {
                item.IsLocked = !item.IsLocked;
            }
        }

        #endregion

        /// <summary>廃棄処理</summary>
        public void Dispose()
        {
            // Releases the two group names given to the checkboxes and empties both collections.
            QuickCheckBox.Dispose(_group_obj);
            QuickCheckBox.Dispose(_group_draw);
            _filter_items1.Clear();
            _filter_items2.Clear();

            // Clearing DataContext detaches the panel's bindings from the view model.
            this.DataContext = null;
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void _on_property_changed(string property_name)
        {
            // Copying the delegate to a local before the null check keeps the call from failing if
            // the last handler unsubscribes between the check and the call.
            PropertyChangedEventHandler temp = PropertyChanged;
            if (temp != null)
            {
                temp(this, new PropertyChangedEventArgs(property_name));
            }
        }

        #endregion

        #region FilterItem

        /// <summary>
        /// Filter item whose enabled state and locking rule follow the PCB command mode of the
        /// given window.
        /// </summary>
        public class PcbFilterItem : FilterSettingPanel.FilterItem
        {
            private IRenranoWindow _window;

            public PcbFilterItem(
                string name,
                BigInteger bit,
                int order,
                int colomun_index,
                IRenranoWindow window)
                : base(name, bit, order, colomun_index)
            {
                this._window = window;
            }

            protected override bool _get_is_locked()
            {
                // In MOVE_OBJECT mode the raw flag is returned even when the item is disabled, so
                // a disabled item can still read and export as locked; in other modes, the base
                // rule IsEnabled && flag applies.
                if (this._get_current_mode() == PCBDetailCmdExecuteType.MOVE_OBJECT)
                {
                    return this._is_locked;
                }

                return base._get_is_locked();
            }

            protected override bool _get_is_enabled()
            {
                PCBDetailCmdExecuteType current = _get_current_mode();
                bool is_editable_foot_print_mode = _get_is_editable_foot_print_mode();
                // With no current PCB data core, the mode is null and the item counts as enabled;
                // otherwise, the entry for this Bit in PCBFilterType.BigIntDictionary decides,
                // based on the mode and the footprint edit flag.
                if (current != null)
                {
                    return PCBFilterType.BigIntDictionary[this.Bit].IsEnableMode(current, is_editable_foot_print_mode);
                }

                return true;
            }

            private PCBDetailCmdExecuteType _get_current_mode()
            {
                // Gives null when the window is null or its CurrentPCBDataCore is not an
                // IPCBDataCore.
                if (this._window?.CurrentPCBDataCore is Interface.Manager.IPCBDataCore core)
                {
                    return core.CommandManager.CurrentType;
                }
                else
                {
                    return null;
                }
            }

            private bool _get_is_editable_foot_print_mode()
            {
                // Same check as above; without a core, the footprint edit flag reads false.
                if (this._window?.CurrentPCBDataCore is Interface.Manager.IPCBDataCore core)
                {
                    return core.Environment.IsEditableFootPrintMode;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// One filter entry: a bit pattern, display name, Order and column index fixed at
        /// construction, plus a lockable flag whose effective value is computed on every read.
        /// </summary>
        public class FilterItem : INotifyPropertyChanged, IDisposable
        {
            private BigInteger _bit;
            public BigInteger Bit
            {
                get
                {
                    return _bit;
                }
                private set
                {
                    _bit = value;
                }
            }

            public const string IsLockedProperty = @"IsLocked";
            /// <summary>
            /// Items start locked. The setter compares and stores this raw flag, while the getter
            /// may report a different value.
            /// </summary>
            protected bool _is_locked = true;
            public bool IsLocked
            {
                get
                {
                    return _get_is_locked();
                }
                set
                {
                    // The comparison is against the raw flag, so setting a value the getter
                    // already shows can still change state and raise IsLocked; for example,
                    // setting false on a disabled item whose raw flag is true.
                    if (_is_locked == value) return;

                    _is_locked = value;
                    _on_property_changed(IsLockedProperty);
                }
            }

            private string _name;
            public string Name
            {
                get
                {
                    return _name;
                }
                private set
                {
                    _name = value;
                }
            }

            private string _viewgroup_string;
            public string ViewGroupString
            {
                get
                {
                    return _viewgroup_string;
                }
                private set
                {
                    _viewgroup_string = value;
                }
            }

            private int _order;
            /// <summary>UI上に表示される順番を取得します。</summary>
            public int Order
            {
                get
                {
                    return _order;
                }
                private set
                {
                    _order = value;
                }
            }

            private int _column_index;
            public int ColomunIndex
            {
                get
                {
                    return _column_index;
                }
                private set
                {
                    _column_index = value;
                }
            }

            public const string IsEnabledProperty = @"IsEnabled";
            /// <summary>
            /// Computed on each read and has no setter, so bindings learn of a change through
            /// RaiseIsEnabledChanged.
            /// </summary>
            public bool IsEnabled
            {
                get
                {
                    return this._get_is_enabled();
                }
            }

            public FilterItem(
                string name,
                BigInteger bit,
                int order,
                int colomun_index)
            {
                this.Bit = bit;
                this.Name = name;
                this.Order = order;
                this.ColomunIndex = colomun_index;
            }

            public void Dispose()
            {

            }

            public override string ToString()
            {
                return $@"is_enabled:{this.IsLocked},is_enabled:{this.IsEnabled}";
            }

            protected virtual bool _get_is_locked()
            {
                // The base rule: a disabled item never reads as locked, whatever its raw flag.
                return this.IsEnabled && this._is_locked;
            }

            protected virtual bool _get_is_enabled()
            {
                return true;
            }

            public void RaiseIsEnabledChanged()
            {
                this._on_property_changed(IsEnabledProperty);
                // IsLocked is raised as well because its value depends on IsEnabled; outside a
                // suppression section, this notification also reaches FilterChanged.
                this._on_property_changed(FilterSettingPanel.FilterItem.IsLockedProperty);
            }

            #region INotifyPropertyChanged

            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void _on_property_changed(string property_name)
            {
                PropertyChangedEventHandler temp = PropertyChanged;
                if (temp != null)
                {
                    temp(this, new PropertyChangedEventArgs(property_name));
                }
            }
            #endregion
        }

        #endregion
    }


}
