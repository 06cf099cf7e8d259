/*
 * Edits a list of ODB export layer settings in a WPF panel. Read wraps each setting in a
 * BindWrapper for the ListView, routed commands add, delete, rename, reorder, copy and paste
 * entries, and Set writes the edited list back into the caller's list. A tree view beside the list
 * shows export checks for the selected setting, and m_Prev tracks which setting it last showed.
 * Before the selection moves on, and before a copy or Set, that setting is passed to
 * FixExportCheck. Initalize must supply the LayerStack before the list's layer combo boxes load,
 * because each one reads it once on Loaded.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.SQLite;
using System.Linq;
using System.Reactive.Subjects;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;
using StringConverter = Renrano.Utility.Converter.StringConverter;

#endregion

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    ///     OdbEditExportLayer.xaml の相互作用ロジック
    /// </summary>
    public partial class OdbEditExportLayer : DockPanel, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Copy buffer filled by DoCopy and read by DoPaste and CanPaste; it holds clones, so later
        /// edits to the listed items do not change what gets pasted.
        /// </summary>
        private readonly List<BindWrapper<ExportOdbLayerSetting>> _tempcollection =
            new List<BindWrapper<ExportOdbLayerSetting>>();

        /// <summary>
        /// The setting whose export checks the tree view last displayed; it is handed to
        /// FixExportCheck before another setting is shown, copied or written out.
        /// </summary>
        private BindWrapper<ExportOdbLayerSetting> m_Prev;
        private ObservableCollection<BindWrapper<ExportOdbLayerSetting>> m_ExportOdbLayerSettings;

        private LayerStack m_LayerStack;

        private RoutedUICommand m_AddCommand;

        private RoutedUICommand m_DeleteCommand;

        private RoutedUICommand m_RenameCommand;

        private RoutedUICommand m_MoveUpCommand;

        private RoutedUICommand m_MoveDownCommand;

        private RoutedUICommand m_CopyCommand;

        private RoutedUICommand m_PasteCommand;

        public OdbEditExportLayer()
        {
            InitializeComponent();

            AddCommand = new RoutedUICommand(LM.GetResource(LM.Menus.Add), "AddCommand", typeof(OdbEditExportLayer));

            DeleteCommand =
                new RoutedUICommand(LM.GetResource(LM.Menus.Delete), "DeleteCommand", typeof(OdbEditExportLayer));

            RenameCommand =
                new RoutedUICommand(LM.GetResource(LM.Menus.Rename), "RenameCommand", typeof(OdbEditExportLayer));

            MoveUpCommand = new RoutedUICommand(LM.GetResource(LM.Menus.MoveUp), "MoveUpCommand",
                typeof(OdbEditExportLayer));

            MoveDownCommand = new RoutedUICommand(LM.GetResource(LM.Menus.MoveDown), "MoveDownCommand",
                typeof(OdbEditExportLayer));

            CopyCommand =
                new RoutedUICommand(LM.GetResource(LM.Menus.Copy), "CopyCommand", typeof(OdbEditExportLayer));

            PasteCommand =
                new RoutedUICommand(LM.GetResource(LM.Menus.Paste), "PasteCommand", typeof(OdbEditExportLayer));

            // Add, Rename and Copy bind with no CanExecute handler, so the command system treats
            // them as always available; the others are gated by the Can* methods below.
            CommandBindings.Add(new CommandBinding(AddCommand, (sender, args) => DoAdd()));

            CommandBindings.Add(new CommandBinding(DeleteCommand, (sender, args) => DoDelete(), CanDelete));

            CommandBindings.Add(new CommandBinding(RenameCommand, (sender, args) => DoRename()));

            CommandBindings.Add(new CommandBinding(MoveUpCommand, (sender, args) => DoMoveUp(), CanMoveUp));

            CommandBindings.Add(new CommandBinding(MoveDownCommand, (sender, args) => DoMoveDown(), CanMoveDown));

            CommandBindings.Add(new CommandBinding(CopyCommand, (sender, args) => DoCopy()));

            CommandBindings.Add(new CommandBinding(PasteCommand, (sender, args) => DoPaste(_tempcollection),
                CanPaste));

            Loaded += OdbSettingControl_Loaded;

            // Selection changes drive which setting the tree view displays.
            ctlOdbList.SelectionChanged += ctlOdbList_SelectionChanged;

            ctlOdbList.KeyDown += ctlOdbList_KeyDown;

            ctlTreeView.PropertyChanged += ctlTreeView_PropertyChanged;

            // The collection exists before DataContext points at this panel, so the list binding
            // never sees a null source.
            ExportOdbLayerSettings = new ObservableCollection<BindWrapper<ExportOdbLayerSetting>>();
            Dispose();

            DataContext = this;
        }

        public BindWrapper<ExportOdbLayerSetting> SelectedExportSetting =>
            ctlOdbList.SelectedItem as BindWrapper<ExportOdbLayerSetting>;

        /// <summary>
        ///     Gets the export odb layer settings.
        /// </summary>
        /// <value>
        ///     The export odb layer settings.
        /// </value>
        public ObservableCollection<BindWrapper<ExportOdbLayerSetting>> ExportOdbLayerSettings
        {
            get { return m_ExportOdbLayerSettings; }
            private set { m_ExportOdbLayerSettings = value; }
        }

        /// <summary>
        ///     Gets the layer stack.
        /// </summary>
        /// <value>
        ///     The layer stack.
        /// </value>
        public LayerStack LayerStack
        {
            get { return m_LayerStack; }
            private set { m_LayerStack = value; }
        }

        public RoutedUICommand AddCommand
        {
            get { return m_AddCommand; }
            set { m_AddCommand = value; }
        }

        public RoutedUICommand DeleteCommand
        {
            get { return m_DeleteCommand; }
            set { m_DeleteCommand = value; }
        }

        public RoutedUICommand RenameCommand
        {
            get { return m_RenameCommand; }
            set { m_RenameCommand = value; }
        }

        public RoutedUICommand MoveUpCommand
        {
            get { return m_MoveUpCommand; }
            set { m_MoveUpCommand = value; }
        }

        public RoutedUICommand MoveDownCommand
        {
            get { return m_MoveDownCommand; }
            set { m_MoveDownCommand = value; }
        }

        public RoutedUICommand CopyCommand
        {
            get { return m_CopyCommand; }
            set { m_CopyCommand = value; }
        }

        public RoutedUICommand PasteCommand
        {
            get { return m_PasteCommand; }
            set { m_PasteCommand = value; }
        }

        /// <summary>
        /// Stores the stack for the layer combo boxes and hands it to the tree view; call before
        /// Read so the tree is built when ShowExportCheck runs.
        /// </summary>
        public void Initalize(LayerStack stack)
        {
            LayerStack = stack;
            ctlTreeView.Initalize(LayerStack, false, false, false);
        }

        /// <summary>
        /// Every wrapper made here raises "ExportOdbLayerSetting" on this panel whenever one of its
        /// properties changes.
        /// </summary>
        private BindWrapper<ExportOdbLayerSetting> CreateWrapper(ExportOdbLayerSetting t)
        {
            BindWrapper<ExportOdbLayerSetting> ret = new BindWrapper<ExportOdbLayerSetting>(t);
            ret.PropertyChanged += ret_PropertyChanged;

            return ret;
        }

        public void Set(IList<ExportOdbLayerSetting> setting)
        {
            // Applies the tree view's state for the last shown setting first, so the objects
            // gathered below carry the current checks.
            ctlTreeView.FixExportCheck(m_Prev?.WrappedObj);
            List<ExportOdbLayerSetting> clone = new List<ExportOdbLayerSetting>();
            foreach (BindWrapper<ExportOdbLayerSetting> odbTemplate in ExportOdbLayerSettings)
            {
                odbTemplate.DoFix();
                // Appends settings that are in the panel but not yet in the caller's list, leaving
                // existing ones in place. Example: panel A, B and caller list B, C give B, C, A
                // here and B, A after the removal loop, so the caller's order is not reordered to
                // match the panel.
                if (!setting.Contains(odbTemplate.WrappedObj))
                    setting.Add(odbTemplate.WrappedObj);

                clone.Add(odbTemplate.WrappedObj);
            }

            // Iterates a snapshot because entries are removed from the list during the loop.
            foreach (ExportOdbLayerSetting odbTemplate in setting.ToArray())
            {
                if (clone.Contains(odbTemplate)) continue;

                setting.Remove(odbTemplate);
            }
        }

        /// <summary>
        /// Appends to the panel's collection without clearing it. Wrappers made here get a second
        /// handler that raises "ExportOdbLayerSettings", which added or pasted wrappers do not get.
        /// </summary>
        public void Read(IList<ExportOdbLayerSetting> setting)
        {
            foreach (ExportOdbLayerSetting odbTemplate in setting)
            {
                BindWrapper<ExportOdbLayerSetting> wrapper = CreateWrapper(odbTemplate);
                wrapper.PropertyChanged += w_PropertyChanged;
                ExportOdbLayerSettings.Add(wrapper);
            }

            // With no selection yet this passes null; the Loaded handler later selects the first
            // item.
            ctlTreeView.ShowExportCheck(SelectedExportSetting?.WrappedObj);
        }

        /// <summary>
        /// Collects every listed name, the one being renamed included, and lets GetUniqeName pick a
        /// name not among them.
        /// </summary>
        private string GetUniqeParameterName(string name)
        {
            List<string> paramNames = new List<string>();
            foreach (BindWrapper<ExportOdbLayerSetting> defVar in ExportOdbLayerSettings)
            {
                paramNames.Add(defVar["Name"].ToStringOrEmpty());
            }

            return StringConverter.Instance.GetUniqeName(name, paramNames);
        }

        private void ctlOdbList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles, so changes from selectors inside the list items also
            // arrive here; only the list's own changes may switch the tree view.
            if (!(e.OriginalSource is ListViewEx)) return;

            // The order matters: the old setting's checks are committed before m_Prev is replaced
            // and the new setting is shown.
            ctlTreeView.FixExportCheck(m_Prev?.WrappedObj);
            m_Prev = ctlOdbList.SelectedItem as BindWrapper<ExportOdbLayerSetting>;
            QuickCheckBox.Dispose("btnAll");

            ctlTreeView.ShowExportCheck(SelectedExportSetting?.WrappedObj);
        }

        private void ret_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("ExportOdbLayerSetting");
        }

        /// <summary>
        /// Forwards the tree view's property names unchanged to this panel's listeners.
        /// </summary>
        private void ctlTreeView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        private void w_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("ExportOdbLayerSettings");
        }

        private void OdbSettingControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Selecting the first item fires SelectionChanged, which fills the tree view for it.
            if (ctlOdbList.Items.Count > 0)
                ctlOdbList.SelectedIndex = 0;
        }

        private void ctlOdbList_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Delete:
                    DeleteCommand.Execute(null, this);
                    break;
                case Key.F2:
                    DoRename();
                    break;
                case Key.C:
                    // Requires exactly Control, so Ctrl+Shift+C or Ctrl+Alt+V are ignored.
                    if (Keyboard.Modifiers == ModifierKeys.Control)
                        DoCopy();
                    break;
                case Key.V:
                    if (Keyboard.Modifiers == ModifierKeys.Control)
                        DoPaste(_tempcollection);
                    break;
            }
        }

        /// <summary>
        /// Toggles the Export flag for all items: if any item is unchecked all become checked,
        /// otherwise all become unchecked. Example: true, false gives true, true; true, true gives
        /// false, false; an empty list changes nothing.
        /// </summary>
        private void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            bool flag = false;
            foreach (BindWrapper<ExportOdbLayerSetting> tempItem in ExportOdbLayerSettings)
            {
                if (!(bool) tempItem["Export"])
                {
                    flag = true;
                }
            }

            foreach (BindWrapper<ExportOdbLayerSetting> tempItem in ExportOdbLayerSettings)
            {
                tempItem["Export"] = flag;
            }
        }

        /// <summary>
        /// Unsubscribing makes each combo box receive the stack only on its first load.
        /// </summary>
        private void ctlPhysicalLayer_Loaded(object sender, RoutedEventArgs e)
        {
            (sender as EditPhysicalLayerComboBox).LayerStack = LayerStack;
            ((FrameworkElement) sender).Loaded -= ctlPhysicalLayer_Loaded;
        }

        /// <summary>
        /// Rejects a name held by any other item; the item being edited is found through the
        /// sender's DataContext and skipped. Example: with items "a" and "b", renaming "b" to "a"
        /// returns false, renaming it to "b" returns true. "ParameterName" is raised only when the
        /// name is accepted.
        /// </summary>
        private bool CanRename(object sender, string name)
        {
            FrameworkElement fe = (FrameworkElement) sender;
            for (int i = 0; i < ExportOdbLayerSettings.Count; i++)
            {
                if (fe.DataContext == ExportOdbLayerSettings[i])
                    continue;

                if (ExportOdbLayerSettings[i]["Name"].Equals(name))
                    return false;
            }

            OnPropertyChanged("ParameterName");
            return true;
        }

        private void DoAdd()
        {
            ExportOdbLayerSetting newOdbTemplate = new ExportOdbLayerSetting();
            newOdbTemplate.Name = GetUniqeParameterName("Odb.tgz");
            ExportOdbLayerSettings.Add(CreateWrapper(newOdbTemplate));


            // The new item is last, so this selects it and the tree view switches to it.
            ctlOdbList.SelectedIndex = ctlOdbList.Items.Count - 1;
            ctlTreeView.EnableFilter = false;
            OnPropertyChanged("ExportOdbLayerSetting");

            ctlOdbList.Focus();
            // Rename is queued rather than called, because the ListView item container for the new
            // entry, which DoRename looks up, exists only after the pending layout pass.
            Dispatcher.BeginInvoke((Action) delegate { DoRename(); }, DispatcherPriority.Input);
        }

        /// <summary>
        /// The loop runs at most once; the breaks act as early exits.
        /// </summary>
        private void DoDelete()
        {
            while (ctlOdbList.SelectedItems != null)
            {
                if (ctlOdbList.SelectedItems.Count == 0) break;

                // The index is read before removal so the new selection can be placed near where
                // the deleted block was.
                int selectedIndex = ctlOdbList.SelectedIndex;
                // Iterates a copy because removing items also changes SelectedItems.
                foreach (BindWrapper<ExportOdbLayerSetting> parameter in ctlOdbList.SelectedItems.OfType<BindWrapper<ExportOdbLayerSetting>>().ToArray())
                {
                    ExportOdbLayerSettings.Remove(parameter);
                }

                // Passes the old index and the remaining item count to GetSelectedIndex to choose
                // the next selection.
                ctlOdbList.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(selectedIndex, ctlOdbList.Items.Count);
                break;
            }

            OnPropertyChanged("ExportOdbLayerSetting");
        }

        /// <summary>
        /// Puts the selected item's EditableTextBlock into edit mode; it does nothing if there is
        /// no selection, no generated container, or the text block is not editable. With several
        /// items selected, SelectedItem is the first one selected.
        /// </summary>
        private void DoRename()
        {
            while (true)
            {
                object item = ctlOdbList.SelectedItem;
                if (item == null) return;

                EditableTextBlock etb = WpfUtility.GetDescendantByType<EditableTextBlock>(
                    ctlOdbList.ItemContainerGenerator.ContainerFromItem(item) as ListViewItemEx);

                if (etb == null) break;
                if (etb.IsEditable == false) break;

                etb.IsInEditMode = true;
                break;
            }
        }


        private void DoMoveUp()
        {
            int selectedIndex = ctlOdbList.SelectedIndex;
            while (selectedIndex > 0)
            {
                // Arguments are evaluated left to right, so index 2 becomes Move(2, 1). The loop
                // runs at most once and skips index 0 and the no-selection value of -1.
                ExportOdbLayerSettings.Move(selectedIndex, --selectedIndex);
                OnPropertyChanged("ExportOdbLayerSetting");
                break;
            }
        }

        private void DoMoveDown()
        {
            int selectedIndex = ctlOdbList.SelectedIndex;
            while (selectedIndex + 1 < ExportOdbLayerSettings.Count)
            {
                // Index 2 in a list of four becomes Move(2, 3); the last item, whose index plus
                // one equals Count, is not moved.
                ExportOdbLayerSettings.Move(selectedIndex, ++selectedIndex);
                OnPropertyChanged("ExportOdbLayerSetting");
                break;
            }
        }

        private void DoCopy()
        {
            _tempcollection.Clear();
            // Commits the tree view's checks first, so the clones include the latest export state.
            ctlTreeView.FixExportCheck(m_Prev?.WrappedObj);
            foreach (BindWrapper<ExportOdbLayerSetting> obj in ctlOdbList.SelectedItems)
            {
                // Clones are taken in SelectedItems order, which follows the order of selection,
                // not list order.
                _tempcollection.Add(CreateWrapper(obj.Clone()));
            }
        }

        /// <summary>
        /// Each paste clones the buffer again, so pasting twice yields independent items. Each name
        /// is made unique against the list as it grows, so two buffered items with the same name
        /// also end up distinct.
        /// </summary>
        private void DoPaste(List<BindWrapper<ExportOdbLayerSetting>> tempcollection)
        {
            while (tempcollection != null)
            {
                if (tempcollection.Count < 1) break;

                foreach (BindWrapper<ExportOdbLayerSetting> template in tempcollection)
                {
                    BindWrapper<ExportOdbLayerSetting> wrapper = CreateWrapper(template.Clone());
                    wrapper.WrappedObj.Name = GetUniqeParameterName(wrapper.WrappedObj.Name);
                    ExportOdbLayerSettings.Add(wrapper);
                }

                // Selects the last pasted item.
                ctlOdbList.SelectedIndex = ctlOdbList.Items.Count - 1;
                OnPropertyChanged("ExportOdbLayerSetting");
                break;
            }
        }

        /// <summary>
        ///     CanExecute for Deleting
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void CanDelete(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlOdbList.SelectedItem != null;
        }

        /// <summary>
        ///     CanExecute for Up-moving
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void CanMoveUp(object sender, CanExecuteRoutedEventArgs args)
        {
            // Moving is offered only for exactly one selected item that is not already first.
            args.CanExecute = ctlOdbList.SelectedItems.Count == 1 && ctlOdbList.SelectedIndex > 0;
        }

        /// <summary>
        ///     CanExecute for Down-moving
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void CanMoveDown(object sender, CanExecuteRoutedEventArgs args)
        {
            // The same rule at the bottom end: one selected item that is not already last.
            args.CanExecute = ctlOdbList.SelectedItems.Count == 1 && ctlOdbList.SelectedIndex < ExportOdbLayerSettings.Count - 1;
        }

        private void CanPaste(object sender, CanExecuteRoutedEventArgs args)
        {
            // Paste is enabled once Copy has stored at least one clone; the buffer keeps its
            // content after pasting.
            args.CanExecute = _tempcollection != null && _tempcollection.Count > 0;
        }

        #region INotifyPropertyChanged メンバ

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The handler is read into a local before the null check, so a listener removed
            // between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            handler?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Also called at the end of the constructor; it passes the names "btnAll" and
        /// "btnNoOdbParam" to QuickCheckBox.Dispose.
        /// </summary>
        public void Dispose()
        {
            QuickCheckBox.Dispose("btnAll");
            QuickCheckBox.Dispose("btnNoOdbParam");
        }

        #endregion
    }
}
