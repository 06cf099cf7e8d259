/*
 * Provides an editable list of batch print settings with add, delete, rename, copy, paste and
 * reorder actions. Initalize must run first: it stores the owning panel and view model, creates
 * the commands on the view model, binds them to handlers here and hooks the list's selection and
 * keyboard events. Every handler that changes the list, and every accepted rename, asks the owning
 * panel to raise a change for "ParameterNames". Copied settings are kept in the view model's
 * CopySettings, so a later paste uses whatever the last copy stored.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Renrano.Data;
using Renrano.UserControlLibrary;
using Renrano.Utility.Converter;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class EditBatchSettingControl : Grid, IDisposable
    {
        /// <summary>
        /// Owning panel, used only to raise the "ParameterNames" change after the list is edited;
        /// Dispose sets it to null.
        /// </summary>
        private BatchPrintSettingPanel2 parentPanel;

        /// <summary>
        /// Holds the settings collection, the copy buffer and the commands this control creates.
        /// </summary>
        private BatchPrintSettingViewModel ViewModel;

        public EditBatchSettingControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigning DataContext after AddEventlisner means bindings read command properties that
        /// are already set on the view model.
        /// </summary>
        public void Initalize(BatchPrintSettingPanel2 owner, BatchPrintSettingViewModel view)
        {
            parentPanel = owner;
            ViewModel = view;
            AddEventlisner();
            base.DataContext = ViewModel;
        }

        private void AddEventlisner()
        {
            // The commands are created here, not in the view model, and their CommandBindings are
            // added to this Grid, so they execute only when routed through this control or its
            // children.
            ViewModel.AddSettingCommand = new RoutedUICommand(LM.GetResource(LM.Menus.CREATE_NEW), "AddSettingCommand", typeof(EditBatchSettingControl));
            ViewModel.DeleteSettingCommand = new RoutedUICommand(LM.GetResource(LM.Menus.DELETE), "DeleteSettingCommand", typeof(EditBatchSettingControl));
            ViewModel.RenameSettingCommand = new RoutedUICommand(LM.GetResource(LM.Menus.RENAME), "RenameSettingCommand", typeof(EditBatchSettingControl));
            ViewModel.CopySettingCommand = new RoutedUICommand(LM.GetResource(LM.Menus.COPY), "CopySettingCommand", typeof(EditBatchSettingControl));
            ViewModel.PasteSettingCommand = new RoutedUICommand(LM.GetResource(LM.Menus.PASTE), "PasteSettingCommand", typeof(EditBatchSettingControl));
            ViewModel.MoveUpSettingCommand = new RoutedUICommand(LM.GetResource(LM.Menus.MOVE_UP), "MoveUpSettingCommand", typeof(EditBatchSettingControl));
            ViewModel.MoveDownSettingCommand = new RoutedUICommand(LM.GetResource(LM.Menus.MOVE_DOWN), "MoveDownSettingCommand", typeof(EditBatchSettingControl));
            base.CommandBindings.Add(new CommandBinding(ViewModel.AddSettingCommand, delegate
            {
                DoAddSetting();
            }));
            base.CommandBindings.Add(new CommandBinding(ViewModel.DeleteSettingCommand, delegate
            {
                DoDeleteSetting();
            }, CanDeleteSetting));
            base.CommandBindings.Add(new CommandBinding(ViewModel.RenameSettingCommand, delegate
            {
                DoRenameSetting();
            }));
            base.CommandBindings.Add(new CommandBinding(ViewModel.CopySettingCommand, delegate
            {
                DoCopySetting();
            }));
            base.CommandBindings.Add(new CommandBinding(ViewModel.PasteSettingCommand, delegate
            {
                DoPasteSetting(ViewModel.CopySettings);
            }, CanPasteSetting));
            base.CommandBindings.Add(new CommandBinding(ViewModel.MoveUpSettingCommand, delegate
            {
                DoMoveUpSetting();
            }, CanMoveUpSetting));
            base.CommandBindings.Add(new CommandBinding(ViewModel.MoveDownSettingCommand, delegate
            {
                DoMoveDownSetting();
            }, CanMoveDownSetting));
            ctlSettingList.SelectionChanged += ctlSettingList_SelectionChanged;
            ctlSettingList.KeyDown += ctlSettingList_KeyDown;
            base.Loaded += EditBatchSettingControl_Loaded;
        }

        /// <summary>
        /// Collects the names of all current settings and lets the string converter derive a name
        /// that does not clash with them.
        /// </summary>
        private string GetUniqeParameterName(string name)
        {
            List<string> list = new List<string>();
            foreach (BatchPrintSetting item in ViewModel.BatchPrintSettings.Setting)
            {
                list.Add(item.Name);
            }
            return StringConverter.Instance.GetUniqeName(name, list);
        }

        /// <summary>
        /// Selects the first item when the list has items and nothing is selected yet; an empty
        /// list is left unselected.
        /// </summary>
        private void EditBatchSettingControl_Loaded(object sender, RoutedEventArgs e)
        {
            int count = ctlSettingList.Items.Count;
            for (int i = 0; i < count; i++)
            {
                if (ctlSettingList.SelectedIndex == -1)
                {
                    ctlSettingList.SelectedIndex = 0;
                    break;
                }
            }
        }

        private void ctlSettingList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ViewModel.TargetSetting = ctlSettingList.SelectedItem as BatchPrintSetting;
        }

        /// <summary>
        /// Copy and paste fire only when Control is the sole modifier, so Ctrl+Shift+C does
        /// nothing. F2 renames whatever the modifiers are. Delete is routed through the command so
        /// its binding handles it.
        /// </summary>
        private void ctlSettingList_KeyDown(object sender, KeyEventArgs e)
        {
            ModifierKeys modifierKeys = Keyboard.Modifiers;
            switch (e.Key)
            {
                case Key.C:
                    if (modifierKeys == ModifierKeys.Control)
                    {
                        DoCopySetting();
                    }
                    break;
                case Key.F2:
                    DoRenameSetting();
                    break;
                case Key.V:
                    if (modifierKeys == ModifierKeys.Control)
                    {
                        // This calls paste directly, without CanPasteSetting, but DoPasteSetting
                        // does nothing on an empty buffer.
                        DoPasteSetting(ViewModel.CopySettings);
                    }
                    break;
                case Key.Delete:
                    ViewModel.DeleteSettingCommand.Execute(null, this);
                    break;
            }
        }

        /// <summary>
        /// Rejects a name already used by a different setting, compared case-sensitively, so "A"
        /// and "a" may coexist. The setting being renamed is the DataContext of the sending text
        /// block, so keeping its own name is allowed.
        /// </summary>
        private bool CanRenameSetting(object sender, string name)
        {
            BatchPrintSetting batchPrintSetting = (sender as EditableTextBlock).DataContext as BatchPrintSetting;
            foreach (BatchPrintSetting item in ViewModel.BatchPrintSettings.Setting)
            {
                if (batchPrintSetting != item && item.Name.Equals(name))
                {
                    return false;
                }
            }
            parentPanel.OnPropertyChanged("ParameterNames");
            return true;
        }

        private void DoAddSetting()
        {
            ObservableCollection<BatchPrintSetting> setting = ViewModel.BatchPrintSettings.Setting;
            BatchPrintSetting item = new BatchPrintSetting
            {
                Name = GetUniqeParameterName("BatchSetting")
            };
            // The new item goes at the end, so selecting the last index selects it.
            setting.Add(item);
            ctlSettingList.SelectedIndex = ctlSettingList.Items.Count - 1;
            parentPanel.OnPropertyChanged("ParameterNames");
            ctlSettingList.Focus();
            // Rename is deferred at Input priority so the list can first create the new item's
            // container. Run at once, ContainerFromItem could return null and no edit box would
            // open.
            base.Dispatcher.BeginInvoke(new Action(delegate
            {
                DoRenameSetting();
            }), DispatcherPriority.Input);
        }

        private void DoRenameSetting()
        {
            object selectedItem = ctlSettingList.SelectedItem;
            if (selectedItem != null)
            {
                // Finds the text block inside the selected item's container; nothing happens if
                // the container is not generated or the block is not editable.
                EditableTextBlock descendantByType = WpfUtility.GetDescendantByType<EditableTextBlock>(ctlSettingList.ItemContainerGenerator.ContainerFromItem(selectedItem) as ListViewItemEx);
                if (descendantByType != null && descendantByType.IsEditable)
                {
                    descendantByType.IsInEditMode = true;
                }
            }
        }

        private void DoDeleteSetting()
        {
            if (ctlSettingList.SelectedItems == null || ctlSettingList.SelectedItems.Count == 0)
            {
                return;
            }
            // The old index is captured before removal so the selection can be placed near where
            // the deleted items were.
            int selectedIndex = ctlSettingList.SelectedIndex;
            // Selected items are copied into an array first, because removing from the collection
            // changes SelectedItems during the loop.
            BatchPrintSetting[] array = ctlSettingList.SelectedItems.OfType<BatchPrintSetting>().ToArray();
            for (int i = 0; i < array.Length; i++)
            {
                BatchPrintSetting item = array[i];
                ViewModel.BatchPrintSettings.Setting.Remove(item);
            }
            ctlSettingList.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(selectedIndex, ctlSettingList.Items.Count);
            parentPanel.OnPropertyChanged("ParameterNames");
        }

        private void DoCopySetting()
        {
            // Each copy replaces the buffer rather than adding to it.
            ViewModel.CopySettings.Clear();
            foreach (BatchPrintSetting selectedItem in ctlSettingList.SelectedItems)
            {
                ViewModel.CopySettings.Add(selectedItem.Clone() as BatchPrintSetting);
            }
        }

        /// <summary>
        /// Each buffered setting is cloned again, so the same buffer can be pasted more than once.
        /// Names are checked after each Add, so two pasted items named "X" get distinct names from
        /// each other as well as from the existing ones.
        /// </summary>
        private void DoPasteSetting(List<BatchPrintSetting> tempCollection)
        {
            if (tempCollection != null && tempCollection.Count >= 1)
            {
                foreach (BatchPrintSetting tempCollectionItem in tempCollection)
                {
                    BatchPrintSetting batchPrintSetting = tempCollectionItem.Clone() as BatchPrintSetting;
                    batchPrintSetting.Name = GetUniqeParameterName(batchPrintSetting.Name);
                    ViewModel.BatchPrintSettings.Setting.Add(batchPrintSetting);
                }
                // Pasted items are appended, so only the last pasted item ends up selected.
                ctlSettingList.SelectedIndex = ctlSettingList.Items.Count - 1;
                parentPanel.OnPropertyChanged("ParameterNames");
            }
        }

        private void DoMoveUpSetting()
        {
            int selectedIndex = ctlSettingList.SelectedIndex;
            if (selectedIndex > 0)
            {
                // Arguments are evaluated left to right: with index 2 this is Move(2, 1), swapping
                // the item with the one above.
                ViewModel.BatchPrintSettings.Setting.Move(selectedIndex, --selectedIndex);
                parentPanel.OnPropertyChanged("ParameterNames");
            }
        }

        private void DoMoveDownSetting()
        {
            int selectedIndex = ctlSettingList.SelectedIndex;
            // With 3 items and index 1 selected, 2 < 3 holds and Move(1, 2) runs; at index 2
            // nothing moves.
            if (selectedIndex + 1 < ViewModel.BatchPrintSettings.Setting.Count)
            {
                ViewModel.BatchPrintSettings.Setting.Move(selectedIndex, ++selectedIndex);
                parentPanel.OnPropertyChanged("ParameterNames");
            }
        }

        private void CanDeleteSetting(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
        }

        private void CanPasteSetting(object sender, CanExecuteRoutedEventArgs args)
        {
            // Paste is enabled only while the copy buffer holds at least one setting.
            args.CanExecute = ViewModel.CopySettings != null && ViewModel.CopySettings.Count > 0;
        }

        private void CanMoveUpSetting(object sender, CanExecuteRoutedEventArgs args)
        {
            // Reordering is enabled only for a single selection; with several items selected,
            // SelectedIndex would stand for only one of them.
            args.CanExecute = ctlSettingList.SelectedItems.Count == 1 && ctlSettingList.SelectedIndex > 0;
        }

        private void CanMoveDownSetting(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = ctlSettingList.SelectedItems.Count == 1 && ctlSettingList.SelectedIndex < ViewModel.BatchPrintSettings.Setting.Count - 1;
        }

        /// <summary>
        /// Detaches the list and Loaded handlers that AddEventlisner attached; the command bindings
        /// added there stay on the control.
        /// </summary>
        void IDisposable.Dispose()
        {
            parentPanel = null;
            ctlSettingList.SelectionChanged -= ctlSettingList_SelectionChanged;
            ctlSettingList.KeyDown -= ctlSettingList_KeyDown;
            base.Loaded -= EditBatchSettingControl_Loaded;
        }
    }
}
