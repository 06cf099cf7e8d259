/*
 * Edits an ordered list of PCB export layer settings, shown in ctlGerberList, beside a layer tree
 * (ctlTreeView) that displays and stores the layer checks of whichever setting is selected. Read
 * wraps each incoming ExportLayerSetting in a BindWrapper and appends it, and Set writes the
 * wrapped objects back to the caller's list in list order. On every selection change the tree's
 * checks are first stored into the previously selected setting (BeforeSelected) and only then
 * loaded for the new one, so BeforeSelected must track what the tree is showing. Add, delete,
 * rename, move, copy and paste run through routed commands bound in the constructor, plus key
 * shortcuts, all working on ExportLayerSettings and the private copy buffer.
 */
using Microsoft.Win32;
using Renrano.Data;
using Renrano.Data.Manager;
using Renrano.Data.PCB;
using Renrano.Qualenix.Infrastructure;
using Renrano.Resources;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using StringConverter = Renrano.Utility.Converter.StringConverter;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    /// <summary>
    /// PCBPrintEditExportLayer.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBPrintEditExportLayer : DockPanel, INotifyPropertyChanged, IDisposable
    {
        public const String BeforeSelectedProperty = "BeforeSelected";

        /// <summary>
        /// The setting whose checks the tree is showing right now; it is passed to FixExportCheck
        /// before the selection moves on, or before Set and DoCopy read the settings.
        /// </summary>
        private BindWrapper<ExportLayerSetting> _BeforeSelected;

        public BindWrapper<ExportLayerSetting> SelectedExportSetting
        {
            // Null when nothing is selected.
            get { return ctlGerberList.SelectedItem as BindWrapper<ExportLayerSetting>; }
        }

        public BindWrapper<ExportLayerSetting> BeforeSelected
        {
            get
            {
                return _BeforeSelected;
            }
            set
            {
                // Skipping equal values keeps PropertyChanged from firing when the same item is
                // selected again.
                if (value == _BeforeSelected)
                    return;

                _BeforeSelected = value;
                OnPropertyChanged("BeforeSelected");
            }
        }

        private ObservableCollection<BindWrapper<ExportLayerSetting>> _ExportLayerSettings;

        public ObservableCollection<BindWrapper<ExportLayerSetting>> ExportLayerSettings
        {
            get { return _ExportLayerSettings; }
            private set { _ExportLayerSettings = value; }
        }

        /// <summary>
        /// In-panel clipboard filled by DoCopy; it keeps its contents after a paste, so one copy
        /// can be pasted many times.
        /// </summary>
        List<BindWrapper<ExportLayerSetting>> _copyItemCollection = new List<BindWrapper<ExportLayerSetting>>();

        private RoutedUICommand _AddCommand = null;
        private RoutedUICommand _DeleteCommand = null;
        private RoutedUICommand _RenameCommand = null;
        private RoutedUICommand _MoveUpCommand = null;
        private RoutedUICommand _MoveDownCommand = null;
        private RoutedUICommand _CopyCommand = null;
        private RoutedUICommand _PasteCommand = null;

        public RoutedUICommand AddCommand { get { return _AddCommand; } set { _AddCommand = value; } }
        public RoutedUICommand DeleteCommand { get { return _DeleteCommand; } set { _DeleteCommand = value; } }
        public RoutedUICommand RenameCommand { get { return _RenameCommand; } set { _RenameCommand = value; } }
        public RoutedUICommand MoveUpCommand { get { return _MoveUpCommand; } set { _MoveUpCommand = value; } }
        public RoutedUICommand MoveDownCommand { get { return _MoveDownCommand; } set { _MoveDownCommand = value; } }
        public RoutedUICommand CopyCommand { get { return _CopyCommand; } set { _CopyCommand = value; } }
        public RoutedUICommand PasteCommand { get { return _PasteCommand; } set { _PasteCommand = value; } }

        public PCBPrintEditExportLayer()
        {
            InitializeComponent();

            AddCommand = new RoutedUICommand(
                LM.GetResource(LM.Menus.Add),
                "AddCommand",
                typeof(PCBPrintEditExportLayer));
            DeleteCommand = new RoutedUICommand(
                LM.GetResource(LM.Menus.Delete),
                "DeleteCommand",
                typeof(PCBPrintEditExportLayer));
            RenameCommand = new RoutedUICommand(
                LM.GetResource(LM.Menus.Rename),
                "RenameCommand",
                typeof(PCBPrintEditExportLayer));
            MoveUpCommand = new RoutedUICommand(
                LM.GetResource(LM.Menus.MoveUp),
                "MoveUpCommand",
                typeof(PCBPrintEditExportLayer));
            MoveDownCommand = new RoutedUICommand(
                LM.GetResource(LM.Menus.MoveDown),
                "MoveDownCommand",
                typeof(PCBPrintEditExportLayer));
            CopyCommand = new RoutedUICommand(
                LM.GetResource(LM.Menus.Copy),
                "CopyCommand",
                typeof(PCBPrintEditExportLayer));
            PasteCommand = new RoutedUICommand(
                LM.GetResource(LM.Menus.Paste),
                "PasteCommand",
                typeof(PCBPrintEditExportLayer));

            // Add, Rename and Copy have no CanExecute handler, so they are always enabled; the
            // other commands are enabled only when their Can* check passes.
            this.CommandBindings.Add(new CommandBinding(AddCommand, (a, b) => { DoAdd(); }));
            this.CommandBindings.Add(new CommandBinding(DeleteCommand, (a, b) => { DoDelete(); }, CanDelete));
            this.CommandBindings.Add(new CommandBinding(RenameCommand, (a, b) => { DoRename(); }));
            this.CommandBindings.Add(new CommandBinding(MoveUpCommand, (a, b) => { DoMoveUp(); }, CanMoveUp));
            this.CommandBindings.Add(new CommandBinding(MoveDownCommand, (a, b) => { DoMoveDown(); }, CanMoveDown));
            this.CommandBindings.Add(new CommandBinding(CopyCommand, (a, b) => { DoCopy(); }));
            this.CommandBindings.Add(new CommandBinding(PasteCommand, (a, b) => { DoPaste(_copyItemCollection); }, CanPaste));

            this.Loaded += GerberSettingControl_Loaded;
            this.ctlGerberList.SelectionChanged += ctlGerberList_SelectionChanged;
            this.ctlGerberList.KeyDown += ctlGerberList_KeyDown;
            this.ctlTreeView.PropertyChanged += ctlTreeView_PropertyChanged;
            ExportLayerSettings = new ObservableCollection<BindWrapper<ExportLayerSetting>>();
            this.Dispose();
            // Binding to the panel itself lets the XAML reach the command properties and
            // ExportLayerSettings.
            this.DataContext = this;
        }

        public void Initalize(LayerStack stack,bool isShowSystemConnectionPoint=false,bool isShowSystemRat=false)
        {
            ctlTreeView.Initalize(stack, isShowSystemConnectionPoint, isShowSystemRat, true);
        }

        public void Set(IList<ExportLayerSetting> setting)
        {
            // The target list is cleared first, so its old contents are fully replaced by this
            // panel's entries in display order.
            setting.Clear();
            // Stores the tree's current checks into the setting shown in it, so edits made since
            // the last selection change are kept in the output.
            ctlTreeView.FixExportCheck(BeforeSelected?.WrappedObj);
            foreach (var gs in ExportLayerSettings)
            {
                gs.DoFix();
                setting.Add(gs.WrappedObj);
            }
        }

        public void Read(IList<ExportLayerSetting> setting)
        {
            // Entries are appended; anything already in ExportLayerSettings stays, so calling Read
            // twice duplicates the list.
            foreach (ExportLayerSetting gs in setting)
            {
                var wrapper = CreateWrapper(gs);
                ExportLayerSettings.Add(wrapper);
            }

            // Usually nothing is selected yet, so null is passed here; the Loaded handler later
            // selects the first entry.
            ctlTreeView.ShowExportCheck(SelectedExportSetting?.WrappedObj);
        }

        private String GetUniqeParameterName(String name)
        {
            List<String> parameterNames = new List<string>();
            // Null names count as empty strings, and every entry is included, so the new name must
            // differ from all current names.
            foreach (var exportLayerSetting in ExportLayerSettings)
                parameterNames.Add(exportLayerSetting["Name"].ToStringOrEmpty());
            return StringConverter.Instance.GetUniqeName(name, parameterNames);
        }

        private BindWrapper<ExportLayerSetting> CreateWrapper(ExportLayerSetting t)
        {
            BindWrapper<ExportLayerSetting> wrapper = new BindWrapper<ExportLayerSetting>(t);
            // Each wrapper reports its changes through ret_PropertyChanged, which makes any edit
            // inside an entry show up as a change of ExportLayerSettings.
            wrapper.PropertyChanged += ret_PropertyChanged;
            return wrapper;
        }

        private void ctlTreeView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards the tree's property changes under the same name, so bindings on this panel
            // see them.
            OnPropertyChanged(e.PropertyName);
        }

        private void ret_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged("ExportLayerSettings");
        }

        private void GerberSettingControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Selecting index 0 raises SelectionChanged, which loads that setting's checks into
            // the tree.
            if (ctlGerberList.Items.Count > 0)
            {
                ctlGerberList.SelectedIndex = 0;
            }
        }
        #region UI Event handler

        private void ctlGerberList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Order matters: the tree's checks are stored into the old setting before
            // BeforeSelected moves on; swapping these steps would write the old checks into the
            // new setting.
            ctlTreeView.FixExportCheck(BeforeSelected?.WrappedObj);
            BeforeSelected = ctlGerberList.SelectedItem as BindWrapper<ExportLayerSetting>;
            QuickCheckBox.Dispose("PcbLayerItem");
            ctlTreeView.ShowExportCheck(SelectedExportSetting?.WrappedObj);
        }

        private void ctlGerberList_KeyDown(object sender, KeyEventArgs e)
        {
            var m = Keyboard.Modifiers;
            switch (e.Key)
            {
                case Key.Delete:
                    // Delete goes through the command so the CanDelete check applies, while F2
                    // calls DoRename directly.
                    DeleteCommand.Execute(null, this);
                    break;
                case Key.F2:
                    DoRename();
                    break;
                case Key.C:
                    // Matches Control alone, so for example Ctrl+Shift+C does nothing here.
                    if (m == ModifierKeys.Control)
                        DoCopy();
                    break;
                case Key.V:
                    if (m == ModifierKeys.Control)
                        DoPaste(_copyItemCollection);
                    break;
            }
        }

        private void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // Toggles all: if any entry is disabled, every entry is enabled; if all are enabled,
            // all are disabled. For example [true, false] becomes [true, true] and [true, true]
            // becomes [false, false]; an empty list is left unchanged.
            var b = false;
            foreach (var item in ExportLayerSettings)
                if ((bool)item["IsEnable"] == false)
                    b = true;

            foreach (var item in ExportLayerSettings)
                item["IsEnable"] = b;
        }

        private bool CanRename(object sender, String name)
        {
            // The entry being renamed comes from the sender's DataContext, so it is skipped while
            // checking for a clash with its own current name.
            object item = (sender as FrameworkElement).DataContext;

            foreach (BindWrapper<ExportLayerSetting> col in ExportLayerSettings)
            {
                if (item == col)
                    continue;

                // Names are compared with Equals, so a name that differs only in letter case is
                // accepted.
                if (col["Name"].Equals(name))
                    return false;
            }

            // An empty property name tells bindings that all properties of the panel changed.
            OnPropertyChanged("");
            return true;
        }


        private void DoAdd()
        {
            ExportLayerSetting pdp = new ExportLayerSetting();
            // The base name "Layer " is made unique against the existing names.
            pdp.Name = GetUniqeParameterName("Layer ");
            ExportLayerSettings.Add(CreateWrapper(pdp));
            ctlGerberList.SelectedIndex = ctlGerberList.Items.Count - 1;
            // Turns off the tree's filter once the new entry is selected.
            ctlTreeView.EnableFilter = false;
            OnPropertyChanged("ItemSource");
            ctlGerberList.Focus();
            // Rename is queued at Input priority so the list has time to make the new item's
            // container; DoRename looks the container up and needs it to exist.
            Dispatcher.BeginInvoke(new Action(() => { DoRename(); }), System.Windows.Threading.DispatcherPriority.Input, Array.Empty<object>());
        }

        private void DoDelete()
        {
            if (ctlGerberList.SelectedItems == null)
                return;

            if (ctlGerberList.SelectedItems.Count == 0)
                return;

            var selectedIndex = ctlGerberList.SelectedIndex;
            // The selection is copied with ToArray first, because removing items changes
            // SelectedItems while it would still be read.
            foreach (var selectedItem in ctlGerberList.SelectedItems.OfType<BindWrapper<ExportLayerSetting>>().ToArray())
            {
                ExportLayerSettings.Remove(selectedItem);
            }
            // The new index is worked out from the old index and the count left after the removal,
            // so a selection stays in the shortened list.
            ctlGerberList.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(selectedIndex, ctlGerberList.Items.Count);

            OnPropertyChanged("ItemSource");
        }


        private void DoRename()
        {
            object item = ctlGerberList.SelectedItem;
            if (item == null)
                return;

            // Finds the EditableTextBlock inside the selected item's row and puts it in edit mode
            // only if it can be edited.
            var edit = ((ctlGerberList.ItemContainerGenerator.ContainerFromItem(item)) as ListViewItemEx).GetDescendantByType<EditableTextBlock>();
            if (edit == null) return;
            if (edit.IsEditable) edit.IsInEditMode = true;
        }

        private void DoMoveUp()
        {
            var selectedIndex = ctlGerberList.SelectedIndex;
            // With no selection the index is -1, so nothing moves. Example: index 2 moves to 1,
            // and the moved entry stays selected.
            if (selectedIndex > 0)
            {
                ExportLayerSettings.Move(selectedIndex, --selectedIndex);
                OnPropertyChanged("ItemSource");
            }
        }

        private void DoMoveDown()
        {
            var selectedIndex = ctlGerberList.SelectedIndex;
            // Example with 3 entries: index 1 moves to 2, while index 2 fails the test because 3 <
            // 3 is false.
            if (selectedIndex + 1 < ExportLayerSettings.Count)
            {
                ExportLayerSettings.Move(selectedIndex, ++selectedIndex);
                OnPropertyChanged("ItemSource");
            }
        }

        private void DoCopy()
        {
            _copyItemCollection.Clear();
            // The shown setting's tree checks are stored first so the copies include the latest
            // edits.
            ctlTreeView.FixExportCheck(BeforeSelected?.WrappedObj);
            foreach (var exportLayerSetting in ctlGerberList.SelectedItems.Cast<BindWrapper<ExportLayerSetting>>())
            {
                // Entries are copied through Clone, so later edits to the originals do not change
                // the buffer.
                _copyItemCollection.Add(CreateWrapper(exportLayerSetting.Clone()));
            }
        }

        private void DoPaste(List<BindWrapper<ExportLayerSetting>> tempcollection)
        {
            if (tempcollection == null)
                return;

            if (tempcollection.Count < 1)
                return;

            foreach (var exportLayerSetting in tempcollection)
            {
                // Cloning again on each paste keeps pasted entries apart from the buffer and from
                // each other when pasting more than once.
                var newPrimitive = CreateWrapper(exportLayerSetting.Clone());
                // Each name is made unique before the entry is added, so the next pasted entry is
                // also checked against the ones pasted before it.
                newPrimitive.WrappedObj.Name = GetUniqeParameterName(newPrimitive.WrappedObj.Name);
                ExportLayerSettings.Add(newPrimitive);
            }
            // Selects the last pasted entry, which moves the tree to it through SelectionChanged.
            ctlGerberList.SelectedIndex = ctlGerberList.Items.Count - 1;
            OnPropertyChanged("ItemSource");
        }

        private void CanDelete(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = (ctlGerberList.SelectedItem != null)?true:false;
        }

        private void CanMoveUp(object sender, CanExecuteRoutedEventArgs args)
        {
            // Only a single selected entry that isn't first can move up.
            args.CanExecute = (ctlGerberList.SelectedItems.Count == 1 && ctlGerberList.SelectedIndex > 0) ? true : false;
        }

        private void CanMoveDown(object sender, CanExecuteRoutedEventArgs args)
        {
            // Only a single selected entry that isn't last can move down.
            args.CanExecute = (ctlGerberList.SelectedItems.Count == 1 && ctlGerberList.SelectedIndex < ExportLayerSettings.Count - 1) ? true : false;
        }

        private void CanPaste(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = (_copyItemCollection != null && _copyItemCollection.Count > 0) ? true : false;
        }
        #endregion

        public void Dispose()
        {
            // Releases the two QuickCheckBox entries registered under these keys.
            QuickCheckBox.Dispose("ExportSettingHeader");
            QuickCheckBox.Dispose("LayerSettingsHeader");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Reads the handler into a local first, so a handler removed after the null check
            // can't cause a null call.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
