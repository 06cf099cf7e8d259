/*
 * Base list editor for named rule settings held in an ISettingViewModel, operated through routed
 * commands and key shortcuts on ctlSettingList. Subclasses choose the concrete type through
 * CreateNewSetting and may narrow what paste accepts. Copy fills ViewModel.TempSettings with
 * clones, and paste clones them again into Settings under derived names, so one copy can be pasted
 * repeatedly. Selection drives ViewModel.TargetClass, and each edit raises PropertyChanged with an
 * operation label. Initalize must supply the view model first, because the handlers read ViewModel
 * without null checks.
 */
using Renrano.Data.PCB;
using Renrano.UI.Dialog.SystemSettingDialog.SettingPanel;
using Renrano.UserControlLibrary;
using Renrano.Utility.Wpf;
using static System.LM;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Threading;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public abstract partial class EditSettingControl : StackPanel, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Stays null until Initalize runs; no PropertyChanged is raised when it is set.
        /// </summary>
        private ISettingViewModel _viewModel;
        public ISettingViewModel ViewModel
        {
            get { return this._viewModel; }
            private set
            {
                this._viewModel = value;
            }
        }

        protected abstract AbstractRuleSetting CreateNewSetting();

        /// <summary>
        /// Initializes a new instance of the <see cref="EditSettingControl"/> class.
        /// </summary>
        public EditSettingControl()
        {
            // AddEventlisner runs after InitializeComponent because it attaches handlers to
            // ctlSettingList, which exists only once the markup is loaded.
            this.InitializeComponent();
            this.AddEventlisner();

            // データコンテキストの有効化.
            this.DataContext = this;
        }

        private void AddEventlisner()
        {
            // Each command carries localized menu text and is bound on this control to a Do*
            // method. Only Delete and Paste get CanExecute handlers.
            AddSettingCommand = new RoutedUICommand(GetResource(Menus._ADD), "AddParameterCommand", typeof(EditSettingControl));
            DeleteSettingCommand = new RoutedUICommand(GetResource(Menus._DELETE), "DeleteParameterCommand", typeof(EditStratifiedSettingControl));
            RenameSettingCommand = new RoutedUICommand(GetResource(Menus._RENAME), "RenameParameterCommand", typeof(EditStratifiedSettingControl));

            // 追加処理.
            this.CommandBindings.Add(new CommandBinding(AddSettingCommand, (s, e) => { DoAddSetting(); }));

            // コマンドバインドの設定.
            this.CommandBindings.Add(new CommandBinding(DeleteSettingCommand, (s, e) => { DoDeleteSetting(); },
                                                        OnCanExecuteDeleteSetting));

            this.CommandBindings.Add(new CommandBinding(RenameSettingCommand, (s, e) => { DoRenameSetting(); }));
            CopySettingCommand = new RoutedUICommand(GetResource(Menus._COPY), "CopyLayerCommand", typeof(EditStratifiedSettingControl));
            this.CommandBindings.Add(new CommandBinding(CopySettingCommand, (s, e) => { DoCopySetting(); }));
            PasteSettingCommand = new RoutedUICommand(GetResource(Menus._PASTE), "PasteLayerCommand", typeof(EditStratifiedSettingControl));
            this.CommandBindings.Add(new CommandBinding(PasteSettingCommand, (s, e) => { this.DoPasteSetting(this.ViewModel.TempSettings); }, OnCanExecutePasteSetting));
            this.ctlSettingList.SelectionChanged += this.ctlSettingList_SelectionChanged;
            this.ctlSettingList.KeyDown += this.ctlSettingList_KeyDown;
            this.Loaded += this.EditStratifiedSettingControl_Loaded;

        }

        private void EditStratifiedSettingControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Selects the first entry when nothing is selected yet; the assignment happens at most
            // once. For example, with 3 items and no selection, i=0 sets index 0 and i=1 breaks.
            // An empty list skips the loop.
            var count = this.ctlSettingList.Items.Count;
            for (int i = 0; i < count; i++)
            {
                if (this.ctlSettingList.SelectedIndex != -1)
                    break;
                this.ctlSettingList.SelectedIndex = 0;
            }
        }
        public void Initalize(ISettingViewModel viewModel)
        {
            this.ViewModel = viewModel;

            this.AfterInitialized();
        }

        protected virtual void AfterInitialized()
        {

        }

        #region Properties

        public RoutedUICommand AddSettingCommand { get; set; }

        public RoutedUICommand DeleteSettingCommand { get; set; }

        public RoutedUICommand RenameSettingCommand { get; set; }

        public RoutedUICommand CopySettingCommand { get; set; }

        public RoutedUICommand PasteSettingCommand { get; set; }
        #endregion
        #region Command

        /// <summary>
        /// ユニークな名前を取得する
        /// </summary>
        private string GetUniqeParameterName(string name)
        {
            // Gathers the names currently in Settings and lets StringConverter derive a name
            // against them. It is re-read on every insert, so items added earlier in the same
            // operation are counted.
            var nameList = new System.Collections.Generic.List<string>();
            foreach (var item in ViewModel.Settings)
                nameList.Add(item.Name);
            return Renrano.Utility.Converter.StringConverter.Instance.GetUniqeName(name, nameList);
        }

        private void DoAddSetting()
        {
            // A template from the view model takes precedence and is cloned before insertion.
            // Without one, a fresh CreateNewSetting instance is reset to its defaults.
            AbstractRuleSetting setting = ViewModel.GetAddDefaultSetting();
            if (setting != null)
            {
                var newParam = setting.Clone() as AbstractRuleSetting;

                newParam.Name = GetUniqeParameterName("ParameterName");

                this.ViewModel.Settings.Add(newParam);
                this.ctlSettingList.SelectedIndex = this.ctlSettingList.Items.Count - 1;
            }
            else
            {
                AbstractRuleSetting newParam = CreateNewSetting();

                // スタイルは、デフォルトを指定する
                newParam.SetDefaultSetting();

                newParam.Name = GetUniqeParameterName("ParameterName");
                this.ViewModel.Settings.Add(newParam);
                this.ctlSettingList.SelectedIndex = this.ctlSettingList.Items.Count - 1;
            }
            this.OnPropertyChanged("AddSetting");
            this.ctlSettingList.Focus();
            // The rename is deferred to Input priority so the list can first generate the new
            // item's container. Called synchronously, ContainerFromItem could still return null
            // and edit mode would not start.
            this.Dispatcher.BeginInvoke((Action)(() => DoRenameSetting()), DispatcherPriority.Input);
        }

        private void DoRenameSetting()
        {
            var param = ctlSettingList.SelectedItem;
            if (param == null)
                return;

            EditableTextBlock _blockName = WpfUtility.GetDescendantByType<EditableTextBlock>(ctlSettingList.ItemContainerGenerator.ContainerFromItem(param) as ListViewItemEx);
            if (_blockName != null)
            {
                if (_blockName.IsEditable)
                {
                    _blockName.IsInEditMode = true;
                }
            }

        }

        /// <summary>
        /// Accepts or refuses a typed name. It refuses when the previous text is DEFAULT, or when
        /// another setting already has the name (exact, case-sensitive; the edited item is excluded
        /// by reference). On acceptance it raises RenameSetting and reports old and new names to
        /// the view model.
        /// </summary>
        private bool CanRenameSetting(object sender, string name)
        {
            var textblock = sender as EditableTextBlock;
            var param = textblock.DataContext as AbstractRuleSetting;

            if (textblock.GetOldText() == "DEFAULT")
                return false;
            //　同じ名前をほかの箇所がもっていない事
            foreach (AbstractRuleSetting obj in ViewModel.Settings)
            {
                if (param != obj && obj.Name.Equals(name))
                    return false;
            }

            this.OnPropertyChanged("RenameSetting");

            this.ViewModel.RenamedSetting(textblock.GetOldText(), name);

            return true;
        }

        private void DoDeleteSetting()
        {
            if (this.ctlSettingList.SelectedItems == null)
                return;

            if (this.ctlSettingList.SelectedItems.Count == 0)
                return;

            // The index is captured before removal so the new selection can be derived from the
            // old position and the reduced item count.
            var selectedIndex = this.ctlSettingList.SelectedIndex;
            // Copied to an array because removing from Settings changes SelectedItems during the
            // loop.
            var layerArray = this.ctlSettingList.SelectedItems.OfType<AbstractRuleSetting>().ToArray<AbstractRuleSetting>();
            for (int i = 0; i < layerArray.Length; i++)
            {
                var l = layerArray[i];
                // IndexOf <= 0 skips the first entry and items not found (-1), so Settings[0] is
                // never deleted. For example, selecting positions 0 and 2 removes only position 2.
                if (this.ViewModel.Settings.IndexOf(l) <= 0)
                    continue;
                this.ViewModel.Settings.Remove(l);
            }
            this.ViewModel.SetNullToDefaultSetting();
            this.ctlSettingList.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(selectedIndex, this.ctlSettingList.Items.Count);
            this.OnPropertyChanged("DeleteSetting");
        }

        /// <summary>
        /// CanExecute stays at its default false when nothing is selected or any selected entry is
        /// named DEFAULT.
        /// </summary>
        private void OnCanExecuteDeleteSetting(object sender, CanExecuteRoutedEventArgs args)
        {
            if (this.ctlSettingList.SelectedItems == null)
                return;

            if (this.ctlSettingList.SelectedItems.Count == 0)
                return;

            var settings = this.ctlSettingList.SelectedItems.OfType<AbstractRuleSetting>().ToArray<AbstractRuleSetting>();
            for (int i = 0; i < settings.Length; i++)
            {
                if (settings[i].Name == "DEFAULT")
                    return;
            }
            args.CanExecute = true;
        }

        private void DoCopySetting()
        {
            // FixSetting runs before the snapshot; the copy set is then replaced, not appended to.
            ViewModel.FixSetting();
            this.ViewModel.TempSettings.Clear();

            foreach (AbstractRuleSetting item in this.ctlSettingList.SelectedItems)
            {
                // For the entry whose name matches TargetClass, TargetClass is cloned instead of
                // the list item.
                if (item.Name == ViewModel.TargetClass.Name)
                {
                    this.ViewModel.TempSettings.Add(this.ViewModel.TargetClass.Clone() as AbstractRuleSetting);
                }
                else
                {
                    this.ViewModel.TempSettings.Add(item.Clone() as AbstractRuleSetting);
                }
            }
        }

        /// <summary>
        /// Each item is cloned again so TempSettings stays reusable, then renamed against the
        /// current Settings. If two copied entries are both named A, the second is checked against
        /// a list that already holds the first.
        /// </summary>
        protected virtual void DoPasteSetting(Collection<AbstractRuleSetting> tempCollection)
        {
            if (tempCollection == null)
                return;

            if (tempCollection.Count < 1)
                return;

            foreach (AbstractRuleSetting item in tempCollection)
            {
                AbstractRuleSetting param = item.Clone() as AbstractRuleSetting;
                param.Name = GetUniqeParameterName(param.Name);
                this.ViewModel.Settings.Add(param);
            }
            this.ctlSettingList.SelectedIndex = this.ctlSettingList.Items.Count - 1;
            this.OnPropertyChanged("PasteSetting");
        }

        private void OnCanExecutePasteSetting(object sender, CanExecuteRoutedEventArgs args)
        {
            // Paste is enabled only when a copy has left at least one setting in TempSettings.
            args.CanExecute = this.ViewModel.TempSettings != null && this.ViewModel.TempSettings.Count > 0;
        }

        private void ctlSettingList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection sets TargetClass to null, since the as cast yields null.
            this.ViewModel.TargetClass = this.ctlSettingList.SelectedItem as AbstractRuleSetting;
        }

        /// <summary>
        /// リスト内でのキー操作
        /// </summary>
        private void ctlSettingList_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers are compared for equality, so the shortcuts fire with Control alone;
            // Ctrl+Shift+C is ignored.
            var modifierKeys = Keyboard.Modifiers;
            switch (e.Key)
            {
                case Key.F2:
                    this.DoRenameSetting();
                    break;
                case Key.Delete:
                    // Delete goes through DeleteSettingCommand with this control as target rather
                    // than calling DoDeleteSetting directly.
                    this.DeleteSettingCommand.Execute(null, this);
                    break;
                case Key.C:
                    if (modifierKeys == ModifierKeys.Control)
                    {
                        this.DoCopySetting();
                    }
                    break;
                case Key.V:
                    if (modifierKeys == ModifierKeys.Control)
                    {
                        // Ctrl+V calls DoPasteSetting directly, bypassing
                        // OnCanExecutePasteSetting; the null and empty checks inside
                        // DoPasteSetting cover the case where nothing was copied.
                        this.DoPasteSetting(this.ViewModel.TempSettings);
                    }
                    break;
            }
        }

        #endregion
        #region NotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The names raised here are operation labels such as AddSetting or PasteSetting, not
        /// property names.
        /// </summary>
        protected virtual void OnPropertyChanged(string info)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion
    }
}
