/*
 * Edits an ordered list of export layer settings, each wrapped in a BindWrapper, beside a tree
 * view that shows and edits the per-layer export checks of the selected setting. Read appends
 * wrappers for an incoming list, and Set writes pending tree edits back, calls DoFix on every
 * wrapper and rewrites the caller's list in display order. On each selection change the tree's
 * state is first stored into the previously selected setting (BeforeSelected) and only then loaded
 * from the new one. Add, delete, rename, reorder, copy and paste are routed commands bound in the
 * constructor, and copy fills a private buffer that paste clones again under unique names.
 * Property changes from the tree and from every wrapper are re-raised through this control's
 * PropertyChanged.
 */
using Renrano.Data.PCB;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.UserControlLibrary;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Math = Renrano.Utility.Math;
using System;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using StringConverter = Renrano.Utility.Converter.StringConverter;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// EditExportLayer.xaml の相互作用ロジック
    /// </summary>
    public partial class EditExportLayer : DockPanel, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Matches nameof(BeforeSelected), the name raised when that property changes.
        /// </summary>
        public const string BeforeSelectedProperty = "BeforeSelected";

        /// <summary>
        /// The setting whose export checks the tree currently holds; FixExportCheck must receive it
        /// before it is replaced, or unsaved tree edits are lost.
        /// </summary>
        private BindWrapper<ExportLayerSetting> _beforeSelected;
        private ObservableCollection<BindWrapper<ExportLayerSetting>> _exportLayerSettings;
        private RoutedUICommand _addCommand;
        private RoutedUICommand _deleteCommand;
        private RoutedUICommand _renameCommand;
        private RoutedUICommand _moveUpCommand;
        private RoutedUICommand _moveDownCommand;
        private RoutedUICommand _copyCommand;
        private RoutedUICommand _pasteCommand;
        /// <summary>
        /// Internal copy buffer filled by DoCopy and read by DoPaste; it starts empty and is never
        /// reassigned, so it is not null.
        /// </summary>
        private List<BindWrapper<ExportLayerSetting>> _tempcollection = new List<BindWrapper<ExportLayerSetting>>();

        public EditExportLayer()
        {
            InitializeComponent();

            // 内部コマンドの設定
            AddCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Add), nameof(AddCommand), typeof(EditExportLayer));
            DeleteCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Delete), nameof(DeleteCommand), typeof(EditExportLayer));
            RenameCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Rename), nameof(RenameCommand), typeof(EditExportLayer));
            MoveUpCommand = new RoutedUICommand(LM.GetResource(LM.Menus.MoveUp), nameof(MoveUpCommand), typeof(EditExportLayer));
            MoveDownCommand = new RoutedUICommand(LM.GetResource(LM.Menus.MoveDown), nameof(MoveDownCommand), typeof(EditExportLayer));
            CopyCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Copy), nameof(CopyCommand), typeof(EditExportLayer));
            PasteCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Paste), nameof(PasteCommand), typeof(EditExportLayer));
            // Add, Rename and Copy get no CanExecute handler, so they stay enabled; Delete,
            // MoveUp, MoveDown and Paste are enabled by their Can* handlers.
            CommandBindings.Add(new CommandBinding(AddCommand, (a, b) => DoAdd()));
            CommandBindings.Add(new CommandBinding(DeleteCommand, (a, b) => DoDelete(), CanDelete));
            CommandBindings.Add(new CommandBinding(RenameCommand, (a, b) => DoRename()));
            CommandBindings.Add(new CommandBinding(MoveUpCommand, (a, b) => DoMoveUp(), CanMoveUp));
            CommandBindings.Add(new CommandBinding(MoveDownCommand, (a, b) => DoMoveDown(), CanMoveDown));
            CommandBindings.Add(new CommandBinding(CopyCommand, (a, b) => DoCopy()));
            // Paste always reads the shared buffer, so what it inserts is whatever the last DoCopy
            // left there.
            CommandBindings.Add(new CommandBinding(PasteCommand, (a, b) => DoPaste(_tempcollection), CanPaste));

            // 初期化
            Loaded += GerberSettingControl_Loaded;
            // Keyboard handling and tree change forwarding are hooked up once here; the control
            // never unsubscribes them.
            ctlGerberList.SelectionChanged += ctlGerberList_SelectionChanged;
            ctlGerberList.KeyDown += ctlGerberList_KeyDown;
            ctlTreeView.PropertyChanged += ctlTreeView_PropertyChanged;
            // The collection is created once and then only mutated, so bindings to it stay valid
            // for the control's lifetime.
            ExportLayerSettings = new ObservableCollection<BindWrapper<ExportLayerSetting>>();

            Dispose();

            // DataContext is set last, after the commands and collection exist, so XAML bindings
            // resolve against initialized properties.
            DataContext = this;
        }

        /// <summary>
        /// The list's current selection, or null when nothing is selected or the item is not a
        /// wrapper.
        /// </summary>
        public BindWrapper<ExportLayerSetting> SelectedExportSetting
        {
            get { return ctlGerberList.SelectedItem as BindWrapper<ExportLayerSetting>; }
        }

        public BindWrapper<ExportLayerSetting> BeforeSelected
        {
            get { return _beforeSelected; }
            set
            {
                // Reference comparison, so a change is raised only when a different wrapper, or
                // null, is assigned.
                if (value == _beforeSelected) return;
                _beforeSelected = value;
                OnPropertyChanged(nameof(BeforeSelected));
            }
        }

        /// <summary>
        /// The setter is private, and the constructor is the only place that assigns it.
        /// </summary>
        public ObservableCollection<BindWrapper<ExportLayerSetting>> ExportLayerSettings
        {
            get { return _exportLayerSettings; }
            private set { _exportLayerSettings = value; }
        }

        public RoutedUICommand AddCommand
        {
            get { return _addCommand; }
            set { _addCommand = value; }
        }

        public RoutedUICommand DeleteCommand
        {
            get { return _deleteCommand; }
            set { _deleteCommand = value; }
        }

        public RoutedUICommand RenameCommand
        {
            get { return _renameCommand; }
            set { _renameCommand = value; }
        }

        public RoutedUICommand MoveUpCommand
        {
            get { return _moveUpCommand; }
            set { _moveUpCommand = value; }
        }

        public RoutedUICommand MoveDownCommand
        {
            get { return _moveDownCommand; }
            set { _moveDownCommand = value; }
        }

        public RoutedUICommand CopyCommand
        {
            get { return _copyCommand; }
            set { _copyCommand = value; }
        }

        public RoutedUICommand PasteCommand
        {
            get { return _pasteCommand; }
            set { _pasteCommand = value; }
        }

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="stack"></param>
        public  void Initalize(LayerStack stack)
        {
            ctlTreeView.Initalize(stack, false, false, false);
        }

        /// <summary>
        /// 設定値の取得
        /// </summary>
        /// <param name="setting"></param>
        public void Set(IList<ExportLayerSetting> setting)
        {
            // The target list is cleared first, so afterwards it holds exactly this control's
            // settings in their displayed order.
            setting.Clear();
            // Writes the tree's current checks into the last selected setting; without this, edits
            // made since the last selection change would not be saved.
            ctlTreeView.FixExportCheck(BeforeSelected?.WrappedObj);
            foreach (var each in ExportLayerSettings)
            {
                // DoFix runs before WrappedObj is taken, so the wrapper's state is applied to the
                // object handed out.
                each.DoFix();
                setting.Add(each.WrappedObj);
            }
        }

        /// <summary>
        /// 設定値の反映
        /// </summary>
        /// <param name="setting"></param>
        public void Read(IList<ExportLayerSetting> setting)
        {
            // Appends without clearing, so calling Read twice lists each setting twice.
            foreach (var each in setting)
            {
                var wrap = CreateWrapper(each);
                ExportLayerSettings.Add(wrap);
            }
            // When nothing is selected yet this passes null to the tree; Loaded later selects the
            // first item.
            ctlTreeView.ShowExportCheck(SelectedExportSetting?.WrappedObj);
        }

        /// <summary>
        /// Gathers the names of all current settings and lets StringConverter derive a name not
        /// among them; callers rely on it to keep names unique.
        /// </summary>
        private string GetUniqeParameterName(string name)
        {
            var list = new List<string>();
            foreach (var nexport in ExportLayerSettings)
            {
                list.Add(nexport[nameof(Data.PCB.ExportLayerSetting.Name)].ToStringOrEmpty());
            }
            return StringConverter.Instance.GetUniqeName(name, list);
        }

        /// <summary>
        /// ラッパーを返します
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        private BindWrapper<ExportLayerSetting> CreateWrapper(ExportLayerSetting t)
        {
            var wrap = new BindWrapper<ExportLayerSetting>(t);
            // Subscribing here means every wrapper created by Read, DoAdd, DoCopy or DoPaste
            // reports its changes through ret_PropertyChanged.
            wrap.PropertyChanged += ret_PropertyChanged;
            return wrap;
        }

        #region イベント

        private void ctlTreeView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Tree notifications are passed on under their own property names.
            OnPropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Wrapperのイベント変更があれば、自身のイベントも呼び出す
        /// </summary>
        private void ret_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // nameof on the generic type yields "BindWrapper", so listeners get that one name
            // whichever wrapped property changed.
            OnPropertyChanged(nameof(BindWrapper<ExportLayerSetting>));
        }

        /// <summary>
        /// コントロール読込時の処理
        /// </summary>
        private void GerberSettingControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Selecting the first item raises SelectionChanged, which loads that setting's checks
            // into the tree.
            if (ctlGerberList.Items.Count > 0)
                ctlGerberList.SelectedIndex = 0;
        }

        private void ctlGerberList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The order matters: the tree's state is saved into the outgoing setting before
            // BeforeSelected is overwritten with the new selection.
            ctlTreeView.FixExportCheck(BeforeSelected?.WrappedObj);
            BeforeSelected = ctlGerberList.SelectedItem as BindWrapper<ExportLayerSetting>;
            QuickCheckBox.Dispose("ctlUserCheck");
            // Loads the new selection's checks, or null when the list has no selection.
            ctlTreeView.ShowExportCheck(SelectedExportSetting?.WrappedObj);
        }

        /// <summary>
        /// キーが押されたときの処理
        /// </summary>
        private void ctlGerberList_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers are compared with ==, so Ctrl+C and Ctrl+V act only with Control alone;
            // for example, Ctrl+Shift+C does nothing.
            ModifierKeys modify = Keyboard.Modifiers;
            switch (e.Key)
            {
                case Key.Delete:
                    // Delete goes through the routed command so CanDelete is consulted, while F2
                    // and the Ctrl shortcuts call their methods directly.
                    DeleteCommand.Execute(null, this);
                    break;

                case Key.F2:
                    DoRename();
                    break;
                case Key.C:
                    if (modify == ModifierKeys.Control)
                    {
                        DoCopy();
                    }
                    break;
                case Key.V:
                    if (modify == ModifierKeys.Control)
                    {
                        DoPaste(_tempcollection);
                    }
                    break;
            }
        }

        private void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // Toggles IsEnable for every row: if any row is off, all are switched on, otherwise
            // all are switched off. For [on, off, on] all become on, and for [on, on] both become
            // off. An empty list is left unchanged.
            var isOff = false;
            foreach (var each in ExportLayerSettings)
            {
                // The cast assumes the wrapper returns a bool for IsEnable, and any other value
                // throws.
                if (!(bool)each[nameof(ExportLayerSetting.IsEnable)])
                {
                    isOff = true;
                }
            }
            foreach (var each in ExportLayerSettings)
            {
                each[nameof(ExportLayerSetting.IsEnable)] = isOff;
            }
        }

        /// <summary>
        /// Returns false when a row other than the one being edited (identified by the sender's
        /// DataContext) already has the proposed name.
        /// </summary>
        private bool CanRename(object sender, string name)
        {
            var context = (sender as FrameworkElement).DataContext;
            foreach (var nexport in ExportLayerSettings)
            {
                // Uses Equals on the stored value, so the comparison is exact and case-sensitive
                // for strings.
                if (context != nexport && nexport[nameof(ExportLayerSetting.Name)].Equals(name))
                {
                    return false;
                }
            }
            // Raised only when the name is accepted.
            OnPropertyChanged(nameof(CanRename));
            return true;
        }

        #endregion イベント

        #region コマンド処理

        /// <summary>
        /// 追加コマンド処理
        /// </summary>
        private void DoAdd()
        {
            var export = new ExportLayerSetting();
            // The default name is the localized "New" text, made unique against the existing rows.
            export.Name = GetUniqeParameterName(LM.GetResource(LM.Menus.New));
            var wrap = CreateWrapper(export);
            ExportLayerSettings.Add(wrap);
            // Selecting the new last row moves the tree onto the new setting through
            // SelectionChanged.
            ctlGerberList.SelectedIndex = ctlGerberList.Items.Count - 1;
            ctlTreeView.EnableFilter = false;
            OnPropertyChanged(nameof(ctlTreeView));
            ctlGerberList.Focus();
            // Deferred at Input priority so the new row's container exists when DoRename searches
            // for it; called right away, ContainerFromItem could return null and DoRename would do
            // nothing.
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                DoRename();
            }), DispatcherPriority.Input, new object[0]);
        }

        /// <summary>
        /// 削除コマンド処理
        /// </summary>
        private void DoDelete()
        {
            if (ctlGerberList.SelectedItems == null)
                return;
            if (ctlGerberList.SelectedItems.Count == 0)
                return;
            // The index is captured before removal so the next selection can be derived from where
            // the deleted block started.
            var index = ctlGerberList.SelectedIndex;
            // Copied to an array because removing items changes SelectedItems while it is being
            // iterated.
            var selectedList = ctlGerberList.SelectedItems.OfType<BindWrapper<ExportLayerSetting>>().ToArray();
            for (int i = 0; i < selectedList.Length; i++)
            {
                var nSetting = selectedList[i];
                ExportLayerSettings.Remove(nSetting);
            }
            // Math.Instance.GetSelectedIndex gets the old index and the reduced item count to
            // choose the new selection.
            ctlGerberList.SelectedIndex = Math.Instance.GetSelectedIndex(index, ctlGerberList.Items.Count);
            OnPropertyChanged(nameof(ExportLayerSettings));
        }

        /// <summary>
        /// 名前変更処理
        /// </summary>
        private void DoRename()
        {
            var selected = ctlGerberList.SelectedItem;
            if (selected == null)
                return;
            // The row's container is a ListViewItemEx whose EditableTextBlock is found among its
            // descendants; any step that finds nothing ends the rename quietly.
            var editabletext = ctlGerberList.ItemContainerGenerator.ContainerFromItem(selected) as ListViewItemEx;
            var temp = WpfUtility.GetDescendantByType<EditableTextBlock>(editabletext);
            if (temp == null)
                return;
            if (!temp.IsEditable)
                return;
            temp.IsInEditMode = true;
        }

        /// <summary>
        /// 上へ移動処理
        /// </summary>
        private void DoMoveUp()
        {
            var index = ctlGerberList.SelectedIndex;
            if (index > 0)
            {
                // Arguments are evaluated left to right, so index 2 gives Move(2, 1) and the item
                // moves one row up.
                ExportLayerSettings.Move(index, --index);
                OnPropertyChanged(nameof(ExportLayerSettings));
            }
        }

        /// <summary>
        /// 下へ移動処理
        /// </summary>
        private void DoMoveDown()
        {
            var index = ctlGerberList.SelectedIndex;
            // With 3 items, index 1 passes (2 < 3) and gives Move(1, 2), while index 2 is
            // rejected.
            if (index + 1 < ExportLayerSettings.Count)
            {
                ExportLayerSettings.Move(index, ++index);
                OnPropertyChanged(nameof(ExportLayerSettings));
            }
        }

        /// <summary>
        /// コピー処理
        /// </summary>
        private void DoCopy()
        {
            // Each copy replaces the buffer rather than adding to it.
            _tempcollection.Clear();
            // Saves the tree's checks first so copies of the selected setting include edits not
            // yet stored.
            ctlTreeView.FixExportCheck(BeforeSelected?.WrappedObj);
            // Clones are buffered, so later edits to the originals do not change what gets pasted.
            foreach (BindWrapper<ExportLayerSetting> select in ctlGerberList.SelectedItems)
                _tempcollection.Add(CreateWrapper(select.Clone()));
        }

        /// <summary>
        /// ペースト処理
        /// </summary>
        /// <param name="tempcollection"></param>
        private void DoPaste(List<BindWrapper<ExportLayerSetting>> tempcollection)
        {
            // The buffer is cloned again on each paste, so pasting twice gives two independent
            // settings rather than shared objects.
            if (tempcollection == null)
                return;
            if (tempcollection.Count < 1)
                return;
            foreach (BindWrapper<ExportLayerSetting> temp in tempcollection)
            {
                var clone = CreateWrapper(temp.Clone());
                // Each clone is renamed against the list as it grows, so several pasted items with
                // the same name still get distinct names.
                clone.WrappedObj.Name = GetUniqeParameterName(clone.WrappedObj.Name);
                ExportLayerSettings.Add(clone);
            }
            // Selects the last pasted row, which loads its checks into the tree.
            ctlGerberList.SelectedIndex = ctlGerberList.Items.Count - 1;
            OnPropertyChanged(nameof(ctlGerberList));
        }

        /// <summary>
        /// 削除で呼び出されるメソッド
        /// </summary>
        private void CanDelete(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlGerberList.SelectedItem != null;
        }

        /// <summary>
        /// 上に移動で呼び出されるメソッド
        /// </summary>
        private void CanMoveUp(object sender, CanExecuteRoutedEventArgs args)
        {
            // Moving is allowed only for a single selection that is not already first.
            args.CanExecute = ctlGerberList.SelectedItems.Count == 1 && ctlGerberList.SelectedIndex > 0;
        }

        /// <summary>
        /// 下に移動で呼び出されるメソッド
        /// </summary>
        private void CanMoveDown(object sender, CanExecuteRoutedEventArgs args)
        {
            // Likewise, the single selected row must not be the last one.
            args.CanExecute = ctlGerberList.SelectedItems.Count == 1 && ctlGerberList.SelectedIndex < ExportLayerSettings.Count - 1;
        }

        /// <summary>
        /// ペーストで呼び出されるメソッド
        /// </summary>
        private void CanPaste(object sender, CanExecuteRoutedEventArgs args)
        {
            // Paste is enabled only after DoCopy has buffered at least one setting.
            args.CanExecute = _tempcollection != null && _tempcollection.Count > 0;
        }

        #endregion コマンド処理

        /// <summary>
        /// Releases the QuickCheckBox entries named "ctlUserCheck" and "ctlMakeSilk"; the
        /// constructor calls it too, and selection changes release "ctlUserCheck" on their own.
        /// </summary>
        public void Dispose()
        {
            QuickCheckBox.Dispose("ctlUserCheck");
            QuickCheckBox.Dispose("ctlMakeSilk");
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local keeps an unsubscribe between the null check and the
            // call from causing a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged

    }
}
