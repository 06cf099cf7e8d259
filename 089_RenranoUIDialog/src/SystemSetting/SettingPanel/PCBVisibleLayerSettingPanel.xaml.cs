/*
 * Drives a WPF settings panel for a list of export layer presets. The presets come from
 * env.VisibleLayerSetting.ExportLayerSettings, are each wrapped in a BindWrapper and are listed in
 * ctlGerberList, while ctlTreeView shows the layer checks of the selected preset. The constructor
 * builds the routed commands and their bindings, loads the presets through Read and picks a
 * working layer for the selection. On each selection change, FixExportCheck runs on the preset
 * that was shown before ShowExportCheck displays the new one. Add, delete, rename, reorder, copy
 * and paste all act on ExportLayerSettings. Every change notification marks the panel edited, and
 * DoOK writes the list back through Set, raises the static LayerStackEdited event when edited and
 * resets pcb.Catetaker.
 */
using Renrano.Command;
using Renrano.Data.PCB;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Type;
using System.Windows.Threading;
using Renrano.Interface.Manager;
using StringConverter = Renrano.Utility.Converter.StringConverter;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class PCBVisibleLayerSettingPanel : AbstractSettingPanel, IDisposable
    {
        #region Work working layer

        /// <summary>
        /// Rebuilt by _initialize_working_layers each time a layer stack is applied. Entry 0 is
        /// always the all-layers item, which sets only ViewName.
        /// </summary>
        private ObservableCollection<WorkingLayerSet> workingLayers;
        /// <summary>
        /// 表示している作業レイヤを取得、変更できます。
        /// </summary>
        public ObservableCollection<WorkingLayerSet> WorkingLayers
        {
            get => workingLayers;
            // Replacing the collection leaves SelectedWorkingLayer untouched. A caller that
            // rebuilds the list must pick the selection again, as _apply_current_layer and
            // _initialize_select_working_layers do.
            set
            {
                workingLayers = value;
                OnPropertyChanged(nameof(WorkingLayers));
            }
        }

        private WorkingLayerSet selectedWorkingLayer;
        /// <summary>
        /// 選択中の作業レイヤ
        /// </summary>
        public WorkingLayerSet SelectedWorkingLayer
        {
            get => selectedWorkingLayer;
            // Besides storing the selection, the setter writes it into the preset currently
            // selected in ctlGerberList, so picking a working layer edits that preset. When no
            // preset is selected, only the panel property changes.
            set
            {
                selectedWorkingLayer = value;
                this.OnPropertyChanged(nameof(SelectedWorkingLayer));

                if(SelectedExportSetting?.WrappedObj is null)
                {
                    return;
                }

                // SelectedExportSetting reads ctlGerberList.SelectedItem live, so the preset that
                // is written to is whatever the list has selected at the moment of assignment.
                SelectedExportSetting.WrappedObj.WorkingLayer = value;
            }
        }

        public const string ApplyCurrentLayerCommandPropertyName ="ApplyCurrentLayerCommand";
        private ICommand applyCurrentLayerCommand;
        public virtual ICommand ApplyCurrentLayerCommand
        {
            get
            {
                // Created on first access and cached in the field, so bindings that read the
                // property more than once get the same RelayCommand instance.
                return applyCurrentLayerCommand = applyCurrentLayerCommand ?? new RelayCommand<object>((layer_stack) =>
                {
                    try
                    {
                        // The command parameter is cast with "as", so a parameter that is not a
                        // LayerStack arrives as null. Exceptions raised while applying are shown
                        // through Trap_ShowMessage instead of leaving the command.
                        _apply_current_layer(layer_stack as LayerStack);
                    }
                    catch (Exception exception)
                    {
                        ExceptionTool.Trap_ShowMessage(exception);
                    }
                });
            }
        }
        #endregion

        private IPCBDataCore pcb;
        private PCBEnvironment env;
        /// <summary>
        /// Set by every OnPropertyChanged call, including the WorkingLayers assignment made during
        /// construction. Nothing in this class clears it. DoOK reads it to decide whether to raise
        /// LayerStackEdited.
        /// </summary>
        private bool isEdited;

        /// <summary>
        /// Clipboard for copy and paste. It is an instance field, so copied presets are visible
        /// only to this panel instance. It holds clones made by DoCopy, never the live list
        /// entries.
        /// </summary>
        private List<BindWrapper<ExportLayerSetting>> tempcollection = new List<BindWrapper<ExportLayerSetting>>();

        /// <summary>
        /// Parameterless signature of the static LayerStackEdited event, which is raised by
        /// OnNotifyLayerEditedEvent and by DoOK.
        /// </summary>
        public delegate void LayerEditedEvent();

        public PCBVisibleLayerSettingPanel(IPCBDataCore pcb, PCBEnvironment env) : base()
        {
            // Has to run first, because the rest of the constructor reaches ctlGerberList,
            // ctlTreeView and CommandBindings.
            InitializeComponent();

            // Each routed command takes its display text from LM resources. The commands must
            // exist before the bindings below are added.
            AddCommand = new RoutedUICommand(LM.GetResource(LM.Menus.ADD), "AddCommand", typeof(PCBVisibleLayerSettingPanel));
            DeleteCommand = new RoutedUICommand(LM.GetResource(LM.Menus.DELETE), "DeleteCommand", typeof(PCBVisibleLayerSettingPanel));
            RenameCommand = new RoutedUICommand(LM.GetResource(LM.Menus.RENAME), "RenameCommand", typeof(PCBVisibleLayerSettingPanel));
            MoveUpCommand = new RoutedUICommand(LM.GetResource(LM.Menus.MoveUp), "MoveUpCommand", typeof(PCBVisibleLayerSettingPanel));
            MoveDownCommand = new RoutedUICommand(LM.GetResource(LM.Menus.MoveDown), "MoveDownCommand", typeof(PCBVisibleLayerSettingPanel));
            CopyCommand = new RoutedUICommand(LM.GetResource(LM.Menus.COPY), "CopyCommand", typeof(PCBVisibleLayerSettingPanel));
            PasteCommand = new RoutedUICommand(LM.GetResource(LM.Menus.PASTE), "PasteCommand", typeof(PCBVisibleLayerSettingPanel));

            this.CommandBindings.Add(new CommandBinding(AddCommand, (sender, e) => DoAdd()));
            this.CommandBindings.Add(new CommandBinding(DeleteCommand, (sender, e) => DoDelete(), CanDelete));
            this.CommandBindings.Add(new CommandBinding(RenameCommand, (sender, e) => DoRename()));
            this.CommandBindings.Add(new CommandBinding(MoveUpCommand, (sender, e) => DoMoveUp(), CanMoveUp));
            this.CommandBindings.Add(new CommandBinding(MoveDownCommand, (sender, e) => DoMoveDown(), CanMoveDown));
            this.CommandBindings.Add(new CommandBinding(CopyCommand, (sender, e) => DoCopy()));

            // The field is passed as the argument, so DoPaste always reads this panel's clipboard.
            // CanPaste keeps the command disabled while that list is empty.
            this.CommandBindings.Add(new CommandBinding(PasteCommand, (sender, e) => DoPaste(tempcollection), CanPaste));
            
            this.Loaded += GerberSettingControl_Loaded;
            this.ctlGerberList.SelectionChanged += ctlGerberList_SelectionChanged;
            this.ctlGerberList.KeyDown += ctlGerberList_KeyDown;

            this.ctlTreeView.PropertyChanged += ctlTreeView_PropertyChanged;

            // Must be created before _make_ctleditvisiblelayer, because Read appends into this
            // collection rather than replacing it.
            this.ExportLayerSettings = new ObservableCollection<BindWrapper<ExportLayerSetting>>();
            this.Dispose();

            // pcb and env are stored before _make_ctleditvisiblelayer reads them. pcb may be null,
            // but env is dereferenced without a check.
            this.pcb = pcb;
            this.env = env;

            _make_ctleditvisiblelayer();

            this.DataContext = this;

            // Writes the loaded wrappers back into env's list straight away. Set clears that list
            // and refills it in display order after calling DoFix on each wrapper.
            Set(env.VisibleLayerSetting.ExportLayerSettings);
        }

        /// <summary>
        /// レイヤスタックが外部から編集された時に発火するイベント
        /// </summary>
        public static event LayerEditedEvent LayerStackEdited;

        /// <summary>
        /// レイヤスタックが外部から編集された時に発火するイベントの呼び出しメソッド
        /// </summary>
        public static void OnNotifyLayerEditedEvent()
        {
            // Static, so the call reaches subscribers registered through any instance. With no
            // subscribers, it does nothing.
            if (LayerStackEdited != null)
                LayerStackEdited();
        }

        #region プライベートメソッド
        private void _make_ctleditvisiblelayer()
        {
            // A null pcb gives a null EditType, which is not FootPrint, so system connection
            // points are shown. Only the footprint edit type hides them. The working layer list is
            // rebuilt before Read picks a working layer from it.
            Initalize(env.LayerSetting, pcb?.EditType != EditType.FootPrint);
            Read(env.VisibleLayerSetting.ExportLayerSettings);
        }
        #endregion

        /// <summary>
        /// The preset whose checks ctlTreeView currently shows. It lags behind the live selection
        /// until ctlGerberList_SelectionChanged updates it. That lag is what lets FixExportCheck
        /// target the preset being left.
        /// </summary>
        private BindWrapper<ExportLayerSetting> tmpExportLayerSetting;

        /// <summary>
        /// 選択中のExportLayerSetting
        /// </summary>
        public BindWrapper<ExportLayerSetting> SelectedExportSetting
        {
            get
            {
                // Returns null when nothing is selected, and also when the selected item is not a
                // BindWrapper of ExportLayerSetting.
                return this.ctlGerberList.SelectedItem as BindWrapper<ExportLayerSetting>;
            }
        }

        private ObservableCollection<BindWrapper<ExportLayerSetting>> exportLayerSettings;
        public ObservableCollection<BindWrapper<ExportLayerSetting>> ExportLayerSettings
        {
            get
            {
                return exportLayerSettings;
            }
            private set
            {
                this.exportLayerSettings = value;
            }
        }

        #region AddCommand
        private RoutedUICommand addCommand;
        /// <summary>
        /// 新規追加コマンド
        /// </summary>
        public RoutedUICommand AddCommand
        {
            get
            {
                return addCommand;
            }
            set
            {
                addCommand = value;
            }
        }
        #endregion

        #region DeleteCommand
        private RoutedUICommand deleteCommand;
        /// <summary>
        /// 削除コマンド
        /// </summary>
        public RoutedUICommand DeleteCommand
        {
            get
            {
                return deleteCommand;
            }
            set
            {
                deleteCommand = value;
            }
        }
        #endregion

        #region RenameCommand
        private RoutedUICommand renameCommand;
        /// <summary>
        /// 名前変更コマンド
        /// </summary>
        public RoutedUICommand RenameCommand
        {
            get
            {
                return renameCommand;
            }
            set
            {
                renameCommand = value;
            }
        }
        #endregion

        #region MoveUpCommand
        private RoutedUICommand moveUpCommand;
        /// <summary>
        /// 上へ移動コマンド
        /// </summary>
        public RoutedUICommand MoveUpCommand
        {
            get
            {
                return moveUpCommand;
            }
            set
            {
                moveUpCommand = value;
            }
        }
        #endregion

        #region MoveDownCommand
        private RoutedUICommand moveDownCommand;
        /// <summary>
        /// 下へ移動コマンド
        /// </summary>
        public RoutedUICommand MoveDownCommand
        {
            get
            {
                return moveDownCommand;
            }
            set
            {
                moveDownCommand = value;
            }
        }
        #endregion

        #region CopyCommand
        private RoutedUICommand copyCommand;
        /// <summary>
        /// コピーコマンド
        /// </summary>
        public RoutedUICommand CopyCommand
        {
            get
            {
                return copyCommand;
            }
            set
            {
                copyCommand = value;
            }
        }
        #endregion

        #region PasteCommand
        private RoutedUICommand pasteCommand;
        /// <summary>
        /// 貼り付けコマンド
        /// </summary>
        public RoutedUICommand PasteCommand
        {
            get
            {
                return pasteCommand;
            }
            set
            {
                pasteCommand = value;
            }
        }
        #endregion

        /// <summary>
        /// 表示用のレイヤーリストを初期化します。
        /// </summary>
        /// <param name="stack">レイヤースタック情報</param>
        public void Initalize(LayerStack stack, bool isShowSystemConnectionPoint = false, bool isShowSystemRat = false)
        {
            // The trailing true is a fourth flag passed straight to the tree view. The two
            // optional flags default to false when left out.
            this.ctlTreeView.Initalize(stack, isShowSystemConnectionPoint, isShowSystemRat, true);

            // レイヤスタックが再設定されたので作業レイヤ情報を再設定する
            _initialize_working_layers(stack);
        }
        

        /// <summary>
        /// Rebuilds the working layer choices from the stack. The all-layers entry comes first,
        /// then one entry marked IsValid for each layer GetLayerView returns, with drill and pad
        /// layers excluded and other layers included.
        /// </summary>
        private void _initialize_working_layers(LayerStack stack)
        {
            // 初期化
            this.WorkingLayers = new ObservableCollection<WorkingLayerSet>()
            {
                new WorkingLayerSet(){ ViewName = Renrano_.Message(LM.String.PCB_ALLLAYER) },
            };

            // 表面、裏面、内部層
            foreach (var layer in stack.GetLayerView(new LayerStack.GetLayerViewArg
            {
                IsAllLayer = true,
                IsContainsDrill = false,
                IsPadLayer = false,
                IsContainsOther = true,
            }))
            {
                // Each entry copies LayerNumber, LayerType and ViewName from the view. Later
                // matching relies on LayerNo and LayerType together with IsValid.
                this.WorkingLayers.Add(new WorkingLayerSet()
                {
                    IsValid = true,
                    LayerNo = layer.LayerNumber,
                    LayerType = layer.LayerType,
                    ViewName = layer.ViewName,
                });
            }
        }

        /// <summary>
        /// Rebuilds the list from the given stack, then selects the entry whose LayerNo and
        /// LayerType equal the stack's current layer. When there is no match, SelectedWorkingLayer
        /// keeps its old value, which is no longer in the rebuilt list.
        /// </summary>
        private void _apply_current_layer(LayerStack stack)
        {
            // 設定を更新する
            _initialize_working_layers(stack);

            // 現在の作業レイヤと等しいレイヤを選ぶ
            foreach (var layer in this.WorkingLayers)
            {
                // The loop does not break, so if several entries match, the last one ends up
                // selected. Each match also writes into the selected preset through the setter.
                if (layer.LayerNo != stack.CurrentLayerNo || layer.LayerType != stack.CurrentLayerType)
                    continue;

                this.SelectedWorkingLayer = layer;
            }
        }

        /// <summary>
        /// 選択中の作業レイヤを初期化します
        /// </summary>
        /// <param name="selected_setting"></param>
        private void _initialize_select_working_layers(BindWrapper<ExportLayerSetting> selected_setting)
        {
            // Chooses which working layer to show for a preset. A null preset, a preset with no
            // stored layer, a stored layer that is not IsValid, or one with no equal entry in
            // WorkingLayers all fall back to the first entry. That first entry is the all-layers
            // item.
            WorkingLayerSet layer;
            // The lookup runs inside the section returned by
            // CreateSection_NoneRaisePropertyChanged. The single assignment to
            // SelectedWorkingLayer happens after that section is disposed.
            using (CreateSection_NoneRaisePropertyChanged())
            {
                if (selected_setting is null)
                {
                    layer = this.WorkingLayers.FirstOrDefault();
                }
                else
                {
                    // 最初に設定されているレイヤを取得する
                    layer = selected_setting?.WrappedObj?.WorkingLayer;

                    // 初回登録時は空データが入っているのでダメ
                    if (layer is null)
                        layer = this.WorkingLayers.FirstOrDefault();

                    if (!layer.IsValid)
                    {
                        layer = this.WorkingLayers.FirstOrDefault();
                    }
                    else
                    {
                        bool is_exist = false;

                        //同じレイヤを見つける
                        foreach (var item in this.WorkingLayers)
                        {
                            // Matching is by value: IsValid, LayerNo and LayerType must all be
                            // equal. For example, a stored layer with LayerNo 2 matches the
                            // rebuilt entry with LayerNo 2 and the same LayerType.
                            if (item.IsValid != layer.IsValid || item.LayerNo != layer.LayerNo || item.LayerType != layer.LayerType)
                                continue;

                            // Swaps in the instance from WorkingLayers, so the selection refers to
                            // an object the bound collection contains, not the copy stored in the
                            // preset.
                            layer = item;
                            is_exist = true;
                            break;
                        }

                        // 探しても見つからないのであればデフォルトを選ぶ
                        if (!is_exist)
                            layer = this.WorkingLayers.FirstOrDefault();
                    }
                }
            }
            // Going through the setter also writes the chosen entry back into
            // SelectedExportSetting's WorkingLayer, which replaces a stale or missing stored
            // layer.
            this.SelectedWorkingLayer = layer;
        }
        #region IO

        /// <summary>
        /// ユーザーの要素（プロパティgridに出てきたものを）からデータを上書きする
        /// </summary>
        /// <param name="setting"></param>
        public void Set(IList<ExportLayerSetting> setting)
        {
            // The target list is emptied first, so afterwards it holds exactly the panel's presets
            // in list order, including any reordering done here.
            setting.Clear();
            // Runs FixExportCheck on the preset currently shown in the tree before the presets are
            // collected, the same step taken before a selection change or a copy.
            ctlTreeView.FixExportCheck(tmpExportLayerSetting?.WrappedObj);
            foreach (var ret in this.ExportLayerSettings)
            {
                ret.DoFix(); // EditableTextBlockで更新されていないので、Fixしておくこと。
                setting.Add(ret.WrappedObj);
            }
        }

        /// <summary>
        /// 設定からデータを上書きする
        /// </summary>
        /// <param name="setting"></param>
        public void Read(IList<ExportLayerSetting> setting)
        {
            // Appends without clearing, so calling Read twice duplicates the entries. Each entry
            // is wrapped through CreateWrapper so its edits mark the panel edited.
            foreach (var ret in setting)
            {
                ExportLayerSettings.Add(CreateWrapper(ret));
            }
            // During construction nothing is selected yet, so this usually passes null. The Loaded
            // handler selects item 0 afterwards.
            ctlTreeView.ShowExportCheck(SelectedExportSetting?.WrappedObj);
            _initialize_select_working_layers(SelectedExportSetting);
        }

        /// <summary>
        /// ユニークネームに変換
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string GetUniqeParameterName(string name)
        {
            // Collects the current names through the wrapper's indexer. GetUniqeName receives the
            // proposed name together with all names already in the list, including the entry being
            // named.
            List<string> names = new List<string>();
            foreach (var temp in ExportLayerSettings)
            {
                names.Add(temp[nameof(ExportLayerSetting.Name)].ToStringOrEmpty());
            }
            return StringConverter.Instance.GetUniqeName(name, names);
        }

        /// <summary>
        /// Every wrapper made in this panel passes through here, so that its PropertyChanged is
        /// forwarded as a "Set" notification, which marks the panel edited.
        /// </summary>
        private BindWrapper<ExportLayerSetting> CreateWrapper(ExportLayerSetting t)
        {
            BindWrapper<ExportLayerSetting> newline = new BindWrapper<ExportLayerSetting>(t);
            newline.PropertyChanged += ret_PropertyChanged;
            return newline;
        }

        #endregion IO

        #region イベントハンドルメソッド

        /// <summary>
        /// Re-raises tree view notifications under the same property name. Through the override
        /// below, this also marks the panel edited.
        /// </summary>
        private void ctlTreeView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OnPropertyChanged(e.PropertyName);
        }

        private void ret_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Whichever property changed on whichever preset, a single "Set" notification is
            // raised.
            OnPropertyChanged("Set");
        }

        private void GerberSettingControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Selecting item 0 raises SelectionChanged, which shows that preset's checks and
            // working layer. With an empty list, nothing is selected.
            if (this.ctlGerberList.Items.Count > 0)
            {
                this.ctlGerberList.SelectedIndex = 0;
            }
        }

        private void ctlGerberList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The order matters. FixExportCheck runs on the preset that was shown, then the stored
            // preset moves to the new selection, then the new one is displayed. Reversing the
            // first two steps would hand the old tree state to the new preset. All of this runs
            // inside SettingItem.CreateSectionDisableChangeEdited.
            using (SettingItem.CreateSectionDisableChangeEdited())
            {
                this.ctlTreeView.FixExportCheck(tmpExportLayerSetting?.WrappedObj);
                tmpExportLayerSetting = this.ctlGerberList.SelectedItem as BindWrapper<ExportLayerSetting>;
                QuickCheckBox.Dispose("QuickCheckBox");
                this.ctlTreeView.ShowExportCheck(SelectedExportSetting?.WrappedObj);
                _initialize_select_working_layers(SelectedExportSetting);
            }
        }

        private void ctlGerberList_KeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers are compared for equality, so Ctrl+C and Ctrl+V act only when Control is
            // the only modifier held. For example, Ctrl+Shift+C does nothing.
            ModifierKeys keyModifiers = Keyboard.Modifiers;

            switch (e.Key)
            {
                case Key.Delete:
                    // Delete goes through the routed command with this panel as target, while F2,
                    // copy and paste call their methods directly.
                    DeleteCommand.Execute(null, this);
                    break;
                case Key.F2:
                    DoRename();
                    break;
                case Key.C:
                    if (keyModifiers == ModifierKeys.Control)
                        DoCopy();
                    break;
                case Key.V:
                    if (keyModifiers == ModifierKeys.Control)
                        DoPaste(tempcollection);
                    break;
            }
        }

        /// <summary>
        /// ヘッダークリックで、全チェックつける、全チェックはずす
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ColumnHeader_Click(object sender, RoutedEventArgs e)
        {
            // If any preset is unchecked, the click checks all of them. If all are already
            // checked, it unchecks all. With an empty list, nothing changes.
            bool isNotAllChecked = false;
            foreach (BindWrapper<ExportLayerSetting> bind in ExportLayerSettings)
            {
                // The cast throws if a preset's IsEnable is not a bool.
                if ((bool)bind[nameof(ExportLayerSetting.IsEnable)] == false) isNotAllChecked = true;
            }
            foreach (BindWrapper<ExportLayerSetting> bind in ExportLayerSettings)
            {
                bind[nameof(ExportLayerSetting.IsEnable)] = isNotAllChecked;
            }
        }
        #endregion
        #region command


        /// <summary>
        /// 名前の変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private bool CanRename(object sender, string name)
        {
            // The preset being renamed is taken from the sender's DataContext. Skipping it in the
            // loop lets a preset keep its own name.
            BindWrapper<ExportLayerSetting> bind = (sender as FrameworkElement).DataContext as BindWrapper<ExportLayerSetting>;

            foreach (BindWrapper<ExportLayerSetting> temp in ExportLayerSettings)
            {
                if (bind == temp) continue;
                // A name equal to any other preset's name is rejected. The comparison is Equals on
                // the indexer value.
                if (temp[nameof(ExportLayerSetting.Name)].Equals(name)) return false;
            }
            OnPropertyChanged(nameof(ExportLayerSettings));

            return true;
        }
        /// <summary>
        /// 追加コマンド呼び出し時の挙動定義
        /// </summary>
        private void DoAdd()
        {
            ExportLayerSetting temp = new ExportLayerSetting();
            // Made unique against the existing names, so adding twice never gives two presets the
            // same name.
            temp.Name = GetUniqeParameterName("New ExportLayerSetting");
            this.ExportLayerSettings.Add(CreateWrapper(temp));
            this.ctlGerberList.SelectedIndex = ctlGerberList.Items.Count - 1;
            // Turns off the tree view filter for the newly added preset.
            ctlTreeView.EnableFilter = false;

            OnPropertyChanged(nameof(ExportLayerSettings));
            this.ctlGerberList.Focus();

            // DoRename is posted at Input priority instead of being called directly. This gives
            // the list time to create the new row's container, and DoRename does nothing while no
            // EditableTextBlock is found.
            this.Dispatcher.BeginInvoke(new Action(() => this.DoRename()), DispatcherPriority.Input);
        }


        /// <summary>
        /// 削除コマンド呼び出し時の挙動定義
        /// </summary>
        private void DoDelete()
        {
            if (ctlGerberList.SelectedItems is null || this.ctlGerberList.SelectedItems.Count == 0)
                return;

            // The index of the first selected item is kept before removal, so the selection can be
            // placed near where the deleted items were.
            int i = ctlGerberList.SelectedIndex;
            // The selection is copied with ToArray before removing, because each removal changes
            // SelectedItems while it is being enumerated.
            foreach (var item in this.ctlGerberList.SelectedItems.OfType<BindWrapper<ExportLayerSetting>>().ToArray())
            {
                this.ExportLayerSettings.Remove(item);
            }
            // GetSelectedIndex receives the old index and the count after removal to pick the new
            // selection.
            this.ctlGerberList.SelectedIndex = Renrano.Utility.Math.Instance.GetSelectedIndex(i, ctlGerberList.Items.Count);
            OnPropertyChanged(nameof(ExportLayerSettings));
        }

        /// <summary>
        /// 名前変更コマンド呼び出し時の挙動定義
        /// </summary>
        private void DoRename()
        {
            if (ctlGerberList.SelectedItem == null) return;
            // Finds the EditableTextBlock inside the selected row's container. If the row has no
            // container yet, or the block is not editable, the method does nothing.
            EditableTextBlock t = Renrano.Utility.Wpf.WpfUtility.GetDescendantByType<EditableTextBlock>(
                this.ctlGerberList.ItemContainerGenerator.ContainerFromItem(ctlGerberList.SelectedItem) as ListViewItemEx);
            if (t != null && t.IsEditable) t.IsInEditMode = true;
        }


        /// <summary>
        /// 格上列へ移動コマンド呼び出し時の挙動定義
        /// </summary>
        private void DoMoveUp()
        {
            int i = ctlGerberList.SelectedIndex;
            if (i > 0)
            {
                // The arguments are evaluated left to right, so this becomes Move(i, i - 1). For
                // example, index 3 moves to 2, and i then equals the new index.
                ExportLayerSettings.Move(i, --i);
                OnPropertyChanged(nameof(ExportLayerSettings));
            }
        }

        /// <summary>
        /// 格下列へ移動コマンド呼び出し時の挙動定義
        /// </summary>
        private void DoMoveDown()
        {
            int i = ctlGerberList.SelectedIndex;
            if (i + 1 < ExportLayerSettings.Count)
            {
                // This becomes Move(i, i + 1). For example, with 3 presets, index 1 moves to 2.
                // The guard stops the last item from moving past the end.
                ExportLayerSettings.Move(i, ++i);
                OnPropertyChanged(nameof(ExportLayerSettings));
            }
        }

        /// <summary>
        /// コピーコマンド呼び出し時の挙動定義
        /// </summary>
        private void DoCopy()
        {
            // The clipboard is replaced, not appended to.
            tempcollection.Clear();
            // Runs FixExportCheck on the shown preset before cloning, so the copy includes checks
            // edited in the tree.
            ctlTreeView.FixExportCheck(tmpExportLayerSetting?.WrappedObj);
            foreach (BindWrapper<ExportLayerSetting> temp in ctlGerberList.SelectedItems)
            {
                // Clones are stored, so later edits to the originals do not change what gets
                // pasted.
                tempcollection.Add(this.CreateWrapper(temp.Clone()));
            }
        }

        /// <summary>
        /// 貼り付けコマンド呼び出し時の挙動定義
        /// </summary>
        /// <param name="tempcollection"></param>
        private void DoPaste(List<BindWrapper<ExportLayerSetting>> tempcollection)
        {
            // The parameter shadows the field. The constructor binding and KeyDown both pass the
            // field.
            if (tempcollection == null) return;
            if (tempcollection.Count < 1) return;
            foreach (BindWrapper<ExportLayerSetting> temp in tempcollection)
            {
                // Each paste clones the clipboard entry again, so pasting twice gives independent
                // presets. Each name is made unique against the list as it grows, so pasted copies
                // do not collide with each other either.
                BindWrapper<ExportLayerSetting> newLine = this.CreateWrapper(temp.Clone());
                newLine.WrappedObj.Name = GetUniqeParameterName(newLine.WrappedObj.Name);
                this.ExportLayerSettings.Add(newLine);
            }

            // The last pasted preset is selected, which shows its checks through SelectionChanged.
            this.ctlGerberList.SelectedIndex = this.ctlGerberList.Items.Count - 1;
            OnPropertyChanged(nameof(ExportLayerSettings));
        }
        #endregion
        #region can

        private void CanDelete(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = this.ctlGerberList.SelectedItem != null;
        }

        private void CanMoveUp(object sender, CanExecuteRoutedEventArgs args)
        {
            // Moving up is enabled only with exactly one selected item that is not already first.
            args.CanExecute = this.ctlGerberList.SelectedItems.Count == 1 && this.ctlGerberList.SelectedIndex > 0;
        }


        private void CanMoveDown(object sender, CanExecuteRoutedEventArgs args)
        {
            // Moving down is enabled only with exactly one selected item that is not already last.
            // For example, with 3 presets, index 2 is disabled.
            args.CanExecute = this.ctlGerberList.SelectedItems.Count == 1 && this.ctlGerberList.SelectedIndex < ExportLayerSettings.Count - 1;
        }

        private void CanPaste(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = tempcollection != null && tempcollection.Count > 0;
        }
        #endregion

        /// <summary>
        /// 編集フラグを立てる
        /// </summary>
        /// <param name="info"></param>
        public override void OnPropertyChanged(string info)
        {
            base.OnPropertyChanged(info);
            // Every notification raised through this panel sets the flag, including those
            // forwarded from the tree view and from the preset wrappers.
            isEdited = true;
        }

        #region ISettingPanel メンバ
        public override string Name
        {
            get { return LM.GetResource(LM.String.OPT_VISIBLELAYER); }
        }

        public override List<string> TargetElements
        {
            get
            {
                return TargetElements_static;
            }
        }

        public static List<string> TargetElements_static
        {
            get
            {
                // A new list is built on each read, so changes made by callers do not persist
                // between reads.
                return new List<string> { ".config" };
            }
        }

        /// <summary>
        /// Neither default action does anything, and both report success.
        /// </summary>
        public override bool SaveDefault()
        {
            return true;
        }
        public override bool ReadDefault()
        {
            return true;
        }

        public override bool DoOK()
        {
            // The presets are written into env's list in place through Set, which clears and
            // refills it.
            var setting = this.env.VisibleLayerSetting.ExportLayerSettings;

            this.Set(setting);

            // Listeners are told about the change only when something raised a change notification
            // since the panel was built.
            if (isEdited)
            {
                if (LayerStackEdited != null)
                    LayerStackEdited();
            }

            // The pattern test is false when pcb is null, so the Catetaker reset is skipped in
            // that case.
            if (this.pcb is IPCBDataCore core)
                core.Catetaker.Reset();

            // Always reports success.
            return true;
        }
        #endregion


        #region コマンドファイルの拡張子
        /// <summary>
        /// コマンドファイルの拡張子を返します
        /// </summary>
        /// <returns></returns>
        public override ExtensionType FileExtension
        {
            get
            {
                return ExtensionType.config;
            }
        }
        #endregion


        #region IDisposable メンバ

        public void Dispose()
        {
            // Calls QuickCheckBox.Dispose("QuickCheckBox"). The same call is made by the
            // constructor and on every selection change.
            QuickCheckBox.Dispose("QuickCheckBox");
        }

        #endregion

    }
}
