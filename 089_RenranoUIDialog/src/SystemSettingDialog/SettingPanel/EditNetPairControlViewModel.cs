/*
 * Backs an editor for differential pair rules. It clones the rule's shared settings, assignments
 * and net pairs into working collections and lets the user add, update, delete, copy and paste
 * pairs through commands and shortcut keys. The rule itself is written only in FixToSetting. Each
 * NetPair is shown through a NetPairItem that links it to the DRCSettingAssign whose ClassName
 * equals the pair name, so NetPairItems, NetPairs and Assigns are changed together. The input
 * fields mirror a single selected row and feed the add and update commands, while setting renames
 * and removals flow into AssignNameList and push orphaned references back to the default. After
 * each edit the lists are rebuilt for the view and a message goes out through the Messenger when
 * one was given.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Reactive.Bindings;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.CSharp;
using Renrano.Utility.Wpf;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Converter;

namespace Renrano.UI.Dialog.SystemSettingDialog.SettingPanel
{
    // NetPairViewの設定
    public class EditNetPairControlViewModel : RuleBaseViewModel, ISettingViewModel
    {
        #region プロパティ定義

        // ビューリスト更新のメッセージ
        public const string UpdateViewListMessage = "update_view_list";

        // EnableTextの変更を通知
        public const string EnableTextProperty = "EnableText";
        // テキスト編集が可能であるか
        private bool _enable_text;
        /// <summary>
        /// Turned off only when more than one row is selected, and back on by any selection change
        /// or parameter reset; like the other setters here it notifies only on a real change.
        /// </summary>
        public bool EnableText
        {
            get { return _enable_text; }
            set
            {
                if (value == _enable_text) return;
                _enable_text = value;
                OnPropertyChanged(EnableTextProperty);
            }
        }

        // NetPairNameの変更を通知
        public const string NetPairNameProperty = "NetPairName";
        // ネットペア名
        private string _net_pair_name;
        /// <summary>
        /// Input for the pair name; reset by _init_parameter to a name built from "DP1", and filled
        /// from the row when exactly one row is selected.
        /// </summary>
        public string NetPairName
        {
            get { return _net_pair_name; }
            set
            {
                if (value == _net_pair_name) return;
                _net_pair_name = value;
                OnPropertyChanged(NetPairNameProperty);
            }
        }

        // NetName1の変更を通知
        public const string NetName1Property = "NetName1";
        // ネット名1
        private string _net_name_1;
        /// <summary>
        /// Private setter: the first net changes only through the net selection dialog, the swap
        /// command, a single-row selection or a parameter reset.
        /// </summary>
        public string NetName1
        {
            get { return _net_name_1; }
            private set
            {
                if (value == _net_name_1) return;
                _net_name_1 = value;
                OnPropertyChanged(NetName1Property);
            }
        }

        // NetName2の変更を通知
        public const string NetName2Property = "NetName2";
        // ネット名2
        private string _net_name_2;
        /// <summary>
        /// Second net of the input pair, changed by the same paths as NetName1.
        /// </summary>
        public string NetName2
        {
            get { return _net_name_2; }
            private set
            {
                if (value == _net_name_2) return;
                _net_name_2 = value;
                OnPropertyChanged(NetName2Property);
            }
        }

        // SelectAssignNameの変更を通知
        public const string SelectAssignNameProperty = "SelectAssignName";
        // 選択中の割当先
        private string _select_assign_name;
        /// <summary>
        /// Setting name that add and update write into assignments; _init_rules, _select_defaults,
        /// setting renames and setting removals all re-point it.
        /// </summary>
        public string SelectAssignName
        {
            get { return _select_assign_name; }
            set
            {
                if (value == _select_assign_name) return;
                _select_assign_name = value;
                OnPropertyChanged(SelectAssignNameProperty);
            }
        }

        // ネット名が格納されるリスト
        private System.Collections.ObjectModel.ObservableCollection<string> _net_names;
        /// <summary>
        /// Created lazily on first read so ResetNetNames can Clear it before any list was supplied;
        /// the setter replaces it without a change notification.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> NetNames
        {
            get
            {
                if (_net_names == null)
                    _net_names = new System.Collections.ObjectModel.ObservableCollection<string>();
                return _net_names;
            }
            set { _net_names = value; }
        }

        // AssignNameListの変更を通知
        public const string AssignNameListProperty = "AssignNameList";
        // 割当先名が格納されるリスト
        private System.Collections.ObjectModel.ObservableCollection<string> _assign_name_list;
        /// <summary>
        /// Compared by reference, so assigning a new collection with equal contents still notifies,
        /// while reassigning the same instance does not.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<string> AssignNameList
        {
            get { return _assign_name_list; }
            set
            {
                if (ReferenceEquals(value, _assign_name_list)) return;
                _assign_name_list = value;
                OnPropertyChanged(AssignNameListProperty);
            }
        }

        // ネットペアの変更を通知
        public const string NetPairItemsProperty = "NetPairItems";
        // ネットペア＋割当先の情報をまとめたリスト
        private System.Collections.ObjectModel.ObservableCollection<NetPairItem> _net_pair_items;
        /// <summary>
        /// Rows shown in the list; each row wraps one entry of NetPairs and one of Assigns, and add
        /// and delete change the three collections together.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<NetPairItem> NetPairItems
        {
            get { return _net_pair_items; }
            private set { _net_pair_items = value; }
        }

        // ネットペア
        private System.Collections.ObjectModel.ObservableCollection<NetPair> _net_pairs;
        public System.Collections.ObjectModel.ObservableCollection<NetPair> NetPairs
        {
            get { return _net_pairs; }
            set { _net_pairs = value; }
        }

        // 割当先
        private PropertyChangedObservableCollection<DRCSettingAssign> _assigns;
        /// <summary>
        /// Working clones of the rule's assignments, each matched to a pair by a ClassName equal to
        /// the pair name; item property changes are handled in _assigns_itempropertychanged.
        /// </summary>
        public PropertyChangedObservableCollection<DRCSettingAssign> Assigns
        {
            get { return _assigns; }
            set { _assigns = value; }
        }

        // 規則設定
        private System.Collections.ObjectModel.ObservableCollection<AbstractRuleSetting> _settings;
        public System.Collections.ObjectModel.ObservableCollection<AbstractRuleSetting> Settings
        {
            get { return _settings; }
            set { _settings = value; }
        }

        // 選択されているアイテム
        private ReactiveCollection<object> _selected_items;
        /// <summary>
        /// Rows selected in the view; created in _select_defaults, watched by
        /// _selecteditems_collectionchanged, and filtered to NetPairItem instances before any
        /// command reads it.
        /// </summary>
        public ReactiveCollection<object> SelectedItems
        {
            get { return _selected_items; }
            private set { _selected_items = value; }
        }

        // ネット名の選択コマンド
        private RelayCommand _select_net_names_command;
        public RelayCommand SelectNetNamesCommand
        {
            get
            {
                // Each command is built once on first read and then reused; its second delegate
                // decides whether the command can run.
                return _select_net_names_command ?? (_select_net_names_command = new RelayCommand(
                    () => _do_select_net_names_command(),
                    () => _can_select_net_names_command()));
            }
        }

        // ネット名の入れ替え
        private RelayCommand _swap_net_names_command;
        public RelayCommand SwapNetNamesCommand
        {
            get
            {
                return _swap_net_names_command ?? (_swap_net_names_command = new RelayCommand(
                    () => _do_swap_net_names_command(),
                    () => _can_swap_net_names_command()));
            }
        }

        // パラメータの初期化コマンド
        private RelayCommand _clear_parameter_command;
        public RelayCommand ClearParameterCommand
        {
            get
            {
                return _clear_parameter_command ?? (_clear_parameter_command = new RelayCommand(
                    () => _init_parameter(),
                    () => true));
            }
        }

        // パラメータの追加コマンド
        private RelayCommand _add_parameter_command;
        public RelayCommand AddParameterCommand
        {
            get
            {
                return _add_parameter_command ?? (_add_parameter_command = new RelayCommand(
                    () =>
                    {
                        // Adds the current inputs as a new pair, then resets the inputs so the
                        // next suggested name takes the pair just added into account.
                        _do_add_parameter();
                        _init_parameter();
                    },
                    () => _can_add_parameter()));
            }
        }


        // パラメータの削除コマンド
        private RelayCommand _delete_parameter_command;
        public RelayCommand DeleteParameterCommand
        {
            get
            {
                return _delete_parameter_command ?? (_delete_parameter_command = new RelayCommand(
                    () => _do_delete_parameter(),
                    () => _can_delete_parameter()));
            }
        }

        // パラメータの更新コマンド
        private RelayCommand _update_parameter_command;
        public RelayCommand UpdateParameterCommand
        {
            get
            {
                return _update_parameter_command ?? (_update_parameter_command = new RelayCommand(
                    () => _do_update_parameter(),
                    () => _can_update_parameter()));
            }
        }

        // パラメータの変更をコピー
        private RelayCommand _copy_net_pair_command;
        public RelayCommand CopyNetPairCommand
        {
            get
            {
                return _copy_net_pair_command ?? (_copy_net_pair_command = new RelayCommand(
                    () => _do_copy_net_pair_command(),
                    () => _can_copy_net_pair_command()));
            }
        }

        // パラメータの変更を貼り付け
        private RelayCommand _paste_net_pair_command;
        public RelayCommand PasteNetPairCommand
        {
            get
            {
                return _paste_net_pair_command ?? (_paste_net_pair_command = new RelayCommand(
                    () => _do_paste_net_pair_command(),
                    () => _can_paste_net_pair_command()));
            }
        }



        /// <summary>
        /// Holds at most one row, stored by reference, so a paste reads that row's assignment as it
        /// is at paste time.
        /// </summary>
        private List<NetPairItem> _net_pair_items_clipboard;
        private DifferentialPairRule _rule;
        private Messenger _messenger;
        /// <summary>
        /// Starts as false and is switched to true through CreateSection_Change for the duration of
        /// the net selection dialog.
        /// </summary>
        public StateCondition<bool> NoUpdate_ViewModel = new StateCondition<bool>(false);
        #endregion

        #region プロパティ定義
        // コンストラクタ
        public EditNetPairControlViewModel(PCBEnvironment env, DifferentialPairRule rule, Messenger messenger) : base(env, rule)
        {
            // メッセンジャーを設定
            _messenger = messenger;

            // 変更前を格納するリストを作成
            TempSettings = new Collection<AbstractRuleSetting>();

            // ルールを初期化する
            _init_rules(rule);

            // デフォルトの選択を設定する
            _select_defaults();

            // パラメータを初期化する
            _init_parameter();
        }

        // ショートカットキーの処理
        public void ShortCutKey(object sender, KeyEventArgs e)
        {
            // Read once so the Control checks below compare against the exact modifier set;
            // Ctrl+Shift+C, for instance, matches no case and does nothing.
            var modifier_key = Keyboard.Modifiers;

            // Shortcuts do not go through the command bindings, so each branch calls the matching
            // can-method itself before acting.
            switch (e.Key)
            {
                // Delete needs no modifier and removes every selected row, the same as
                // DeleteParameterCommand.
                case Key.Delete:
                    {
                        if (!_can_delete_parameter()) break;
                        _do_delete_parameter();
                        break;
                    }
                case Key.C:
                    {
                        switch (modifier_key)
                        {
                            case ModifierKeys.Control:
                                {
                                    if (!_can_copy_net_pair_command()) break;
                                    _do_copy_net_pair_command();
                                    break;
                                }
                        }
                        break;
                    }
                case Key.V:
                    {
                        switch (modifier_key)
                        {
                            case ModifierKeys.Control:
                                {
                                    if (!_can_paste_net_pair_command()) break;
                                    _do_paste_net_pair_command();
                                    break;
                                }
                        }
                        break;
                    }
            }
        }

        // 割当先の規則設定の名前が変更された時に呼ばれる
        public virtual void RenamedSetting(string before, string after)
        {
            // Targets are gathered first and renamed afterwards; the scan walks a ToArray snapshot
            // of Assigns and each assignment's area settings, so the renames happen outside that
            // enumeration.
            var target_assigns = new List<DRCSettingAssign>();
            var target_areas = new List<AreaSettingsAreaSetting>();
            foreach (var assign in Assigns.ToArray())
            {
                if (assign.SettingName == before)
                    target_assigns.Add(assign);
                foreach (var area in assign.AreaSettings.AreaSetting)
                {
                    if (area.SettingName == before)
                        target_areas.Add(area);
                }
            }
            foreach (var target_assign in target_assigns)
                target_assign.SettingName = after;
            foreach (var area in target_areas)
                area.SettingName = after;

            foreach (var item in NetPairItems)
            {
                // A row whose assignment name is empty is moved to the new name as well, just like
                // a row that pointed at the old name.
                if (item.AssignName.IsEmpty()) item.AssignName = after;
                if (item.AssignName == before) item.AssignName = after;
            }

            // 割当先リストの名前を置き換える
            var index = AssignNameList.IndexOf(before);
            // Insert before Remove keeps the renamed entry at the old position: renaming A to C in
            // [default, A, B] gives [default, C, A, B], then [default, C, B]. The old name must be
            // in the list, because otherwise IndexOf returns -1 and Insert throws.
            AssignNameList.Insert(index, after);
            AssignNameList.Remove(before);

            // Rebuilds the bound lists so the rows show the renamed assignment.
            _update_view_list();

            // When the selection keeps its name, the notification is still raised so a bound
            // selector re-reads it against the changed list.
            if (SelectAssignName.IsEmpty()) SelectAssignName = after;
            else if (SelectAssignName == before) SelectAssignName = after;
            else OnPropertyChanged(SelectAssignNameProperty);

            // メッセンジャーを送信
            _messenger?.Send(new MessageBase(this, "set_drc_setting"));
        }

        //割当先の規則設定が削除された時に呼ばれる
        public virtual void SetNullToDefaultSetting()
        {
            var target_assigns = new List<DRCSettingAssign>();
            var target_areas = new List<AreaSettingsAreaSetting>();

            foreach (var assign in Assigns.ToArray())
            {
                // A null name counts as missing too, so an assignment without a setting is also
                // moved to the default.
                if (assign.SettingName == null || !AssignNameList.Contains(assign.SettingName))
                    target_assigns.Add(assign);

                foreach (var area in assign.AreaSettings.AreaSetting)
                {
                    if (area.SettingName == null || !AssignNameList.Contains(area.SettingName))
                        target_areas.Add(area);
                }
            }

            var target_net_pair_items = new List<NetPairItem>();
            foreach (var item in NetPairItems)
            {
                // Rows are checked by their cached AssignName, which falls back to the
                // assignment's SettingName when empty.
                if (item.AssignName == null || !AssignNameList.Contains(item.AssignName))
                    target_net_pair_items.Add(item);
            }

            // Null when Settings holds no entry named "default"; in that case every orphaned
            // reference is set to null.
            var default_name = GetDefaultSetting()?.Name;
            foreach (var target_assign in target_assigns)
                target_assign.SettingName = default_name;
            foreach (var area in target_areas)
                area.SettingName = default_name;
            foreach (var target_net_pair_item in target_net_pair_items)
                target_net_pair_item.AssignName = default_name;

            _update_view_list();
            // Raised with a name that is not a property of this class, so only listeners watching
            // for that string react.
            OnPropertyChanged("set_null_setting");

            // The input selection follows the same rule as the data: an empty or vanished name
            // falls back to the default.
            if (SelectAssignName.IsEmpty()) SelectAssignName = default_name;
            else if (!AssignNameList.Contains(SelectAssignName)) SelectAssignName = default_name;

            // メッセンジャーを送信
            _messenger?.Send(new MessageBase(this, "set_null_drc_setting"));
        }

        // 内部データを設定する
        public void FixToSetting()
        {
            // Replaces the rule's three lists with the working collections; until this is called,
            // edits stay in the clones made by _init_rules.
            _rule.Assign.Clear();
            _rule.Assign.AddRange(Assigns);
            _rule.Pair.Clear();
            _rule.Pair.AddRange(NetPairs);
            _rule.Setting.Clear();
            // The as cast means an entry that is not a DifferentialPairSetting is added as null.
            foreach (var setting in Settings)
                _rule.Setting.Add(setting as DifferentialPairSetting);
        }

        // ネットペア選択に使用するネット名を再セットする
        public void ResetNetNames(IEnumerable<string> net_names)
        {
            // Filters the names first; the resulting list is the candidate pool for the net
            // selection dialog.
            var names = _exept_empty_net(net_names);
            NetNames.Clear();
            NetNames.AddRange(names);
        }

        // ネット名リストからブランクネットを分離する
        private static List<string> _exept_empty_net(IEnumerable<string> net_names)
        {
            // Keeps input order and duplicates; only names that IsEmpty or IsDummyNetOrEmptyNet
            // flags are dropped.
            List<string> result = new List<string>();
            foreach (string item in net_names)
            {
                if (item.IsEmpty()) continue;
                else if (item.IsDummyNetOrEmptyNet()) continue;
                else result.Add(item);
            }
            return result;
        }
        #endregion

        #region プロパティ定義
        // ルールの設定を取得する
        private void _init_rules(DifferentialPairRule rule)
        {
            // コピー用のペアリスト
            _net_pair_items_clipboard = new List<NetPairItem>();
            // Kept so FixToSetting can write back into the same rule object that was cloned here.
            _rule = rule;

            //
            //内部で使用するモデルデータ
            //

            // 規則設定を複製する
            int default_count = 0;
            // Settings are clones, so editing them leaves the rule untouched until FixToSetting.
            Settings = new ObservableCollection<AbstractRuleSetting>();
            foreach (var item in _rule.SharedSettings)
            {
                // 「デフォルト」が重複しないように除く
                if (item.Name == "default")
                {
                    // Only the first entry named "default" survives; for example, names [default,
                    // A, default] give Settings [default, A].
                    if (default_count == 0)
                        Settings.Add(item.Clone<AbstractRuleSetting>());
                    default_count++;
                }
                else
                    Settings.Add(item.Clone<AbstractRuleSetting>());
            }
            // Reset so the same counter can track the default assignment below.
            default_count = 0;

            // 割当先を複製する
            Assigns = new PropertyChangedObservableCollection<DRCSettingAssign>();
            foreach (var item in _rule.Assign)
            {
                // デフォルトが重複することを除く
                if (item.ClassName == "default")
                {
                    // Same rule for assignments, keyed on ClassName instead of Name.
                    if (default_count == 0)
                        Assigns.Add(item.Clone<DRCSettingAssign>());
                    default_count++;
                }
                else
                {
                    Assigns.Add(item.Clone<DRCSettingAssign>());
                }
            }

            // ネットペア
            NetPairs = new ObservableCollection<NetPair>();
            foreach (var item in _rule.Pair)
            {
                NetPairs.Add(item.Clone<NetPair>());
            }

            // ネットペアアイテムを作る
            NetPairItems = new ObservableCollection<NetPairItem>();
            foreach (var item in NetPairs)
            {
                // Pairs are linked to assignments by a ClassName equal to the pair name;
                // NetPairItem reads the assignment's SettingName in its constructor, so every pair
                // needs a matching assignment here.
                var assign = Assigns.FirstOrDefault((item1) => { return item1.ClassName == item.Name; });
                NetPairItems.Add(new NetPairItem(item, assign, _messenger));
            }
            //
            //内部で使用するモデルデータ
            //
            var buff_assign_name = SelectAssignName;
            // Built from the rule's SharedSettings rather than from the de-duplicated Settings;
            // names already added are skipped, so each name appears once.
            AssignNameList = new ObservableCollection<string>();
            foreach (var setting in _rule.SharedSettings)
            {
                if (!AssignNameList.Contains(setting.Name))
                    AssignNameList.Add(setting.Name);
            }
            // Restores the earlier selection after the list is rebuilt; during construction it is
            // still null, and _select_defaults sets the real default afterwards.
            SelectAssignName = buff_assign_name;

            // Drcルールの内部にあるSettingのコレクションが変更された時に割当先リストへの変更を反映
            Settings.CollectionChanged += _settings_collectionchanged;

            // Assignコレクションのリストの中のアイテムのプロパティが変更された時にリストの表示を更新する
            Assigns.ItemPropertyChanged += _assigns_itempropertychanged;
        }

        // ネットペアパラメータを初期化する
        private void _init_parameter()
        {
            // Suggests a name based on "DP1", checked by GetUniqeName against the names of the
            // existing rows.
            NetPairName = _get_uniqe_parameter_name("DP1");
            NetName1 = string.Empty;
            NetName2 = string.Empty;
            // Goes back to the first setting's name, which is not necessarily "default".
            SelectAssignName = _get_default_setting_name();
            EnableText = true;
            // Must run after _select_defaults has created SelectedItems; the Clear raises
            // _selecteditems_collectionchanged, which finds no rows and leaves the reset fields
            // alone.
            SelectedItems.Clear();
        }

        // ユニークなパラメータ名を取得する
        private string _get_uniqe_parameter_name(string name)
        {
            // Only names of pairs already in the list take part in the check.
            var names = NetPairItems.Select((item) => { return item.NetPairName; }).ToList();
            return Renrano.Utility.Converter.StringConverter.Instance.GetUniqeName(name, names);
        }

        // 割当先設定名リストの変更に向けて処理
        private void _settings_collectionchanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            //追加された時
            if (e.NewItems != null)
            {
                // A Replace event carries both lists, so the new name is added and the old one
                // removed; a Reset carries neither and changes no names.
                var items = e.NewItems.GetEnumerator();
                using (items as System.IDisposable)
                {
                    while (items.MoveNext())
                    {
                        var name = (items.Current as AbstractRuleSetting).Name;
                        // Appended at the end, with no duplicate check.
                        AssignNameList.Add(name);
                    }
                }
            }

            //削除された時
            if (e.OldItems != null)
            {
                var items = e.OldItems.GetEnumerator();
                using (items as System.IDisposable)
                {
                    while (items.MoveNext())
                    {
                        var name = (items.Current as AbstractRuleSetting).Name;
                        AssignNameList.Remove(name);
                    }
                }
            }
            // After the names change, any assignment, area or row still pointing at a removed name
            // is moved to the default.
            SetNullToDefaultSetting();
            // Notifies under a name that is not a property of this class.
            OnPropertyChanged("settings");
        }

        // Assignsの中のアイテムのプロパティが変更された時にリストの表示の処理部分
        private void _assigns_itempropertychanged(DRCSettingAssign value, string property_name)
        {
            // Every property change on any assignment becomes one "assign_item" notification; the
            // changed item and the property name are not used.
            OnPropertyChanged("assign_item");
        }

        // 列リスト選択のコレクションが変更された時に入力欄を更新する
        private void _selecteditems_collectionchanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Re-enabled first, so only the multi-row branch below can leave the inputs disabled.
            EnableText = true;

            // Local function so an empty selection can return early and keep the current input
            // values.
            void _do()
            {
                var items = _get_selected_net_pair_items();
                if (!items.Any()) return;

                int count = items.Count();
                int num = 1;
                // Exactly one row: its values are copied into the inputs so they can be edited and
                // written back with the update command.
                if (count == num)
                {
                    var item = items.FirstOrDefault();
                    if (item != null)
                    {
                        NetPairName = item.NetPairName;
                        NetName1 = item.NetName1;
                        NetName2 = item.NetName2;
                        SelectAssignName = item.AssignName;
                    }
                }
                else
                {
                    // Several rows: names are blanked and locked, while SelectAssignName is kept
                    // so the update command can apply one setting to all of them.
                    NetPairName = string.Empty;
                    NetName1 = string.Empty;
                    NetName2 = string.Empty;
                    EnableText = false;
                }
            }

            _do();
        }
        #endregion

        #region コマンド実行メソッドの定義
        /// <summary>
        /// 列選択コマンドのコールバック
        /// </summary>
        private void _do_select_net_names_command()
        {
            // 変更を通知させない
            using (NoUpdate_ViewModel.CreateSection_Change(true))
            {
                // Every net already used by any pair, on either side, is excluded from the
                // choices.
                var selected_nets = NetPairs.SelectMany(
                    (pair) =>
                    {
                        return new string[] { pair.NetName1, pair.NetName2 };
                    }
                ).ToList();
                // Except also drops duplicate names from NetNames.
                var names = NetNames.Except(selected_nets).ToList();

                //入力中のネット名が含まれていない場合は追加する
                if (!NetName1.IsEmpty() && !names.Contains(NetName1)) names.Add(NetName1);
                // The current inputs are put back so the user can keep them; for example, NetNames
                // [A, B, C, D] with a pair on A and B and NetName1 = A offers [A, C, D] after
                // sorting.
                if (!NetName2.IsEmpty() && !names.Contains(NetName2)) names.Add(NetName2);
                names.Sort();

                var dialog = new ListDialog(names);
                // At most two nets can be picked.
                dialog.SetSelectCount(2);

                // On cancel the inputs stay as they were.
                if (dialog.ShowDialog() == true)
                {
                    // Inputs are cleared first; then the first non-empty pick goes to NetName1 and
                    // the next to NetName2, and with a single pick NetName2 stays empty.
                    NetName1 = string.Empty;
                    NetName2 = string.Empty;
                    foreach (var name in dialog.Selecteds)
                    {
                        if (!name.IsEmpty() && NetName1.IsEmpty())
                        {
                            NetName1 = name;
                        }
                        else if (!name.IsEmpty() && NetName2.IsEmpty())
                        {
                            NetName2 = name;
                            break;
                        }
                    }
                }
            }
        }

        // 列選択コマンドが実行可能かどうか
        private bool _can_select_net_names_command()
        {
            // Allowed with no row or one row selected; with several rows the net inputs are blank
            // and locked.
            return _get_selected_net_pair_items().Count() < 2;
        }

        //ネットペア設定の表示ネット名の交換コマンドのコールバック
        private void _do_swap_net_names_command()
        {
            var temp = NetName2;
            NetName2 = NetName1;
            NetName1 = temp;
        }

        //ネットペア設定の表示ネット名の交換コマンド実行可能かどうか
        private bool _can_swap_net_names_command()
        {
            // Disabled when both names are equal, including when both are empty.
            return NetName1 != NetName2;
        }

        //追加ボタンの実行処理
        private void _do_add_parameter()
        {
            // The new pair and its assignment share NetPairName as Name and ClassName, which is
            // how GetSetting and _init_rules link them.
            var net_pair = new NetPair() { Name = NetPairName, NetName1 = NetName1, NetName2 = NetName2 };
            var assign = new DRCSettingAssign();
            assign.ClassName = NetPairName;
            assign.SettingName = SelectAssignName;

            var item = new NetPairItem(net_pair, assign, _messenger);
            // All three collections receive the new objects, so delete can later remove them by
            // reference through the row.
            NetPairItems.Add(item);
            NetPairs.Add(net_pair);
            Assigns.Add(assign);
            _update_view_list();

            // メッセンジャーを送信
            _messenger?.Send(new MessageBase(this, "paste_net_pair"));
        }

        //追加ボタン実行可能かどうか
        private bool _can_add_parameter()
        {
            //設定した引数名が何も入力されていなければ、追加ボタンを押せないようにする
            if (this.NetPairName.IsEmpty()) return false;
            if (this.NetName1.IsEmpty()) return false;
            if (this.NetName2.IsEmpty()) return false;
            if (this.SelectAssignName.IsEmpty()) return false;

            //データがリストにダブった時、追加ボタンを押せないようにする
            if (NetPairItems.Any((item) => { return item.NetPairName == NetPairName; })) return false;
            // A net may belong to only one pair: each input is rejected if it appears as either
            // net of any existing row.
            if (NetPairItems.Any((item) => { return item.NetName1 == NetName1 || item.NetName2 == NetName1; })) return false;
            if (NetPairItems.Any((item) => { return item.NetName1 == NetName2 || item.NetName2 == NetName2; })) return false;
            return true;
        }

        // 削除を実行
        private void _do_delete_parameter()
        {
            var items = _get_selected_net_pair_items();
            if (!items.Any()) return;
            // Lowest position among the selected rows, taken before removal so the selection can
            // move to the row that slides into that spot; for example, removing rows 1 and 3 of
            // five gives 1.
            var index = items.Min((item) => { return NetPairItems.IndexOf(item); });
            foreach (var item in items)
            {
                // Each row's pair and assignment are removed by reference from the other two
                // collections so all three stay in step.
                NetPairItems.Remove(item);
                NetPairs.Remove(item.NetPair);
                Assigns.Remove(item.DRCSettingAssign);
            }
            _update_view_list();

            // メッセンジャーを送信
            _messenger?.Send(new MessageBase(this, "delete_net_pair"));

            // Reselects by the old lowest index; if no row is found there, the inputs are reset
            // instead.
            _reselect_index_item(index);
        }

        // 削除コマンドが実行可能かどうか
        private bool _can_delete_parameter()
        {
            return _get_selected_net_pair_items().Any();
        }

        // 更新ボタンの実行処理
        private void _do_update_parameter()
        {
            var items = _get_selected_net_pair_items();
            if (!items.Any()) return;

            // Taken before the edit so the same position is selected again afterwards.
            var index = items.Min((item) => { return NetPairItems.IndexOf(item); });

            // One row: all four inputs are written, and renaming through NetPairName also renames
            // the assignment's ClassName so the link holds.
            if (items.Count() == 1)
            {
                var item = items.FirstOrDefault();
                item.NetPairName = NetPairName;
                item.NetName1 = NetName1;
                item.NetName2 = NetName2;
                item.AssignName = SelectAssignName;
            }
            else
            {
                // Several rows: only the setting name changes, and the row's setter ignores a null
                // SelectAssignName.
                foreach (var item in items)
                    item.AssignName = SelectAssignName;
            }

            // Rows do not notify for name or net changes, so the lists are rebuilt for the view to
            // show the edits.
            _update_view_list();

            // メッセンジャーを送信
            _messenger?.Send(new MessageBase(this, "update_net_pair"));

            _reselect_index_item(index);
        }

        //更新ボタン実行可能かどうか
        private bool _can_update_parameter()
        {
            var items = _get_selected_net_pair_items();

            if (items.Any())
            {
                if (items.Count() == 1)
                {
                    // Field checks apply only to a single-row update; a multi-row update needs
                    // only a selection.
                    if (this.NetPairName.IsEmpty()) return false;
                    if (this.NetName1.IsEmpty()) return false;
                    if (this.NetName2.IsEmpty()) return false;
                    if (this.SelectAssignName.IsEmpty()) return false;
                }
                return true;
            }

            return false;
        }

        private void _do_copy_net_pair_command()
        {
            var items = _get_selected_net_pair_items();
            if (!items.Any()) return;
            // Only the first selected row is kept, and it replaces any earlier copy.
            var new_item = items.FirstOrDefault();
            if (new_item != null)
            {
                _net_pair_items_clipboard.Clear();
                _net_pair_items_clipboard.Add(new_item);
            }
        }

        private bool _can_copy_net_pair_command()
        {
            return _get_selected_net_pair_items().Any();
        }

        private void _do_paste_net_pair_command()
        {
            if (!_net_pair_items_clipboard.Any()) return;
            var item = _net_pair_items_clipboard.FirstOrDefault();
            if (item == null) return;

            var selected_items = _get_selected_net_pair_items();
            if (!selected_items.Any()) return;
            // Only the assignment name is pasted, onto every selected row; the names and nets of
            // the targets are left unchanged.
            foreach (var selected_item in selected_items)
                selected_item.AssignName = item.AssignName;

            _update_view_list();

            // メッセンジャーを送信
            _messenger?.Send(new MessageBase(this, "paste_net_pair"));
        }

        private bool _can_paste_net_pair_command()
        {
            // Needs both a selection and a previously copied row.
            return _get_selected_net_pair_items().Any() && _net_pair_items_clipboard.Any();
        }
        #endregion

        #region プライベートメソッド定義

        // デフォルトを選択する
        private void _select_defaults()
        {
            // Settings already exists from _init_rules, so the default name can be read here.
            SelectAssignName = _get_default_setting_name();
            SelectedItems = new ReactiveCollection<object>();
            // The handler is attached before the constructor's _init_parameter clears the
            // collection, so that first Clear already reaches it.
            SelectedItems.CollectionChanged += _selecteditems_collectionchanged;
            EnableText = true;
        }

        // デフォルトの規則設定名を取得する
        private string _get_default_setting_name()
        {
            // Returns the first setting's name; the else branch searches the same empty Settings
            // through GetDefaultSetting and so yields null.
            if (Settings.Any())
            {
                var item = Settings.FirstOrDefault();
                if (item == null) return null;
                return item.Name;
            }
            else
            {
                var def = GetDefaultSetting();
                if (def == null) return null;
                return def.Name;
            }
        }

        // ビューを更新する
        private void _update_view_list()
        {
            // Rows are copied out, cleared and re-added in the same order, so bound views get
            // fresh collection notifications and redraw rows whose properties changed without
            // notifying.
            var net_pair_items = Enumerable.ToList(NetPairItems);
            NetPairItems.Clear();
            foreach (var item in net_pair_items)
                NetPairItems.Add(item);

            // Assigns is rebuilt the same way.
            var assigns = Assigns.ToList();
            Assigns.Clear();
            foreach (var item in assigns)
                Assigns.Add(item);

            // Extra notification under a name that is not a property of this class.
            OnPropertyChanged("AllItem");
        }

        // 選択されているアイテムを取得する
        private IEnumerable<NetPairItem> _get_selected_net_pair_items()
        {
            // Ignores any selected object that is not a NetPairItem and returns an array, so
            // repeated Any and Count calls see one fixed snapshot.
            return Enumerable.ToArray(SelectedItems.Where((item) => { return item is NetPairItem; }).OfType<NetPairItem>());
        }

        // 選択対象を再設定する
        private void _reselect_index_item(int index)
        {
            // Math.Instance.GetSelectedIndex gets the old index and the current row count and
            // chooses the position to select.
            var new_index = Math.Instance.GetSelectedIndex(index, NetPairItems.Count);
            // Clearing fires the selection handler before the new row is added; the Add then fires
            // it again and fills the inputs from that row.
            SelectedItems.Clear();
            var item = NetPairItems.At(new_index);
            // When At gives no row for that position, for example after the list became empty, the
            // inputs are reset instead.
            if (item != null)
                SelectedItems.Add(item);
            else
                _init_parameter();
        }
        #endregion

        #region ユーティリティメソッドの定義

        // ネット名に対応する規則設定を取得する
        public AbstractRuleSetting GetSetting(string net_name)
        {
            // まずネットクラスを探す
            string class_name = "default";
            // Resolves a net in three steps: net to pair name, pair name to assignment, assignment
            // to setting. A net in no pair uses class "default", and a class with no assignment
            // uses setting "default"; for example, net N1 in pair DP1 whose assignment names S1
            // returns the setting named S1.
            foreach (var net_pair in NetPairs)
            {
                if (net_pair.NetName1 == net_name || net_pair.NetName2 == net_name)
                {
                    class_name = net_pair.Name;
                    break;
                }
            }
            // クラスから規則名を探す
            string setting_name = "default";
            foreach (var assign in Assigns)
            {
                if (assign.ClassName == class_name)
                {
                    setting_name = assign.SettingName;
                    break;
                }
            }
            // 規則名から規則設定を探す
            foreach (var item in Settings)
            {
                if (item.Name == setting_name)
                {
                    return item;
                }
            }
            // Null when the resolved name matches no setting.
            return null;
        }

        // 割当先で使用されている領域名を取得する
        public virtual System.Collections.Generic.HashSet<string> GetAreaNames()
        {
            // The set merges area names that several assignments share into one entry.
            var names = new System.Collections.Generic.HashSet<string>();
            foreach (var assign in Assigns)
            {
                foreach (var area in assign.AreaSettings.AreaSetting)
                {
                    names.Add(area.AreaName);
                }
            }
            return names;
        }

        // デフォルトの規則設定を取得する
        public AbstractRuleSetting GetDefaultSetting()
        {
            // Returns the first setting named "default"; _init_rules keeps at most one.
            foreach (var item in Settings)
            {
                if (item.Name == "default")
                {
                    return item;
                }
            }
            return null;
        }

        // 追加用のデフォルトの規則設定を取得する
        public AbstractRuleSetting GetAddDefaultSetting()
        {
            var obj = GetDefaultSetting();
            // Returns null unless the default setting exists and is a DifferentialPairSetting.
            if (obj is DifferentialPairSetting setting)
            {
                // The clone keeps the current default's other values; only the gap and via spacing
                // values are reset to those of a freshly defaulted setting.
                var new_setting = obj.Clone() as DifferentialPairSetting;
                var initial_setting = new DifferentialPairSetting();
                initial_setting.SetDefaultSetting();
                new_setting.Gap = initial_setting.Gap;
                new_setting.GapHistory = initial_setting.GapHistory;
                new_setting.IsAutoGap = initial_setting.IsAutoGap;
                new_setting.ViaAutoSpacing = initial_setting.ViaAutoSpacing;
                // The via gap comes from the fresh setting's layer entry found for -1, or 0 when
                // that lookup gives no DifferentialPairSettingLayerSetting, and is applied to
                // every layer of the clone.
                long via_gap = (initial_setting.FindLayerSetting(-1) is DifferentialPairSettingLayerSetting layerSetting) ? layerSetting.ViaGap : 0;
                foreach (var layer in new_setting.LayerSetting)
                    layer.ViaGap = via_gap;
                return new_setting;
            }
            return null;
        }
        #endregion

        // ネットペアと割当先をまとめたアイテム
        public class NetPairItem : INotifyPropertyChanged
        {
            // AssignNameの変更を通知
            public const string AssignNameProperty = "AssignName";

            /// <summary>
            /// Cached setting name; the getter refills it from the assignment whenever it is empty.
            /// </summary>
            private string _assign_name;
            private NetPair _net_pair;
            private DRCSettingAssign _drc_setting_assign;
            private Messenger _messenger;

            // ネットペア名
            public string NetPairName
            {
                // Reads and writes go straight to the wrapped NetPair, with no change
                // notification.
                get { return NetPair.Name; }
                set { _set_net_pair_name(value); }
            }

            // ネット名1
            public string NetName1
            {
                get { return NetPair.NetName1; }
                set { NetPair.NetName1 = value; }
            }

            // ネット名2
            public string NetName2
            {
                get { return NetPair.NetName2; }
                set { NetPair.NetName2 = value; }
            }

            // 割当先名
            public string AssignName
            {
                get
                {
                    // While the cache is empty, the assignment's SettingName is read again on each
                    // access.
                    if (_assign_name.IsEmpty())
                        _assign_name = DRCSettingAssign.SettingName;
                    return _assign_name;
                }
                set { _set_assign_name(value); }
            }

            // ネットペア
            public NetPair NetPair
            {
                get { return _net_pair; }
                private set { _net_pair = value; }
            }

            // 割当先
            public DRCSettingAssign DRCSettingAssign
            {
                get { return _drc_setting_assign; }
                private set { _drc_setting_assign = value; }
            }

            /// <summary>
            /// Both the pair and the assignment are required: the assignment's SettingName is read
            /// here, so a null assign throws.
            /// </summary>
            public NetPairItem(NetPair net_pair, DRCSettingAssign assign, Messenger messenger)
            {
                NetPair = net_pair;
                DRCSettingAssign = assign;
                _assign_name = DRCSettingAssign.SettingName;
                _messenger = messenger;
            }

            // ネットペア名を設定する
            private void _set_net_pair_name(string net_pair_name)
            {
                // Keeps NetPair.Name and the assignment's ClassName equal, which is the link used
                // to pair them.
                NetPair.Name = net_pair_name;
                DRCSettingAssign.ClassName = net_pair_name;
            }

            // 割当先名を設定する
            private void _set_assign_name(string assign_name)
            {
                // Null is ignored, and an unchanged value skips both the notification and the
                // message.
                if (assign_name == null) return;
                if (_assign_name == assign_name) return;

                _assign_name = assign_name;
                // Written through to the assignment so FixToSetting carries the change into the
                // rule.
                DRCSettingAssign.SettingName = assign_name;
                // The property name passed here and the message text below both come from
                // StringTable by id.
                OnPropertyChanged(StringTable.GetString(148548));

                // メッセンジャーを送信
                _messenger?.Send(new MessageBase(this, StringTable.GetString(148571)));
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
