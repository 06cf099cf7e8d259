/*
 * View model for adding a differential net pair: two net names, a pair name and a rule setting
 * chosen from the rule's shared settings. The constructor snapshots the core's selection, selected
 * net and creating mode, builds the setting name list, then fills the names. OK checks the pair
 * against existing pairs and, if accepted, appends the pair and its setting assignment to the rule
 * and messages the window to close; otherwise it shows the alert. The settings command opens the
 * DRC/MRC setting dialog, reloads the rule when it is accepted, and then restores the snapshot.
 */
using System.Collections.ObjectModel;
using System.Linq;

using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Utility.Dialog;
using Renrano.Type;
using Renrano.Data.PCB;

namespace Renrano.UI.Dialog
{
	/// <remarks>
	/// ネットペア設定ダイアログのビューモデル
	/// </remarks>
	public class PCBEditNetPairDialogViewModel : ObservableObject
	{
		public const string NetPairNameProperty = "NetPairName";
		private string _net_pair_name;

		public const string NetName1Property = "NetName1";
		private string _net_name_1;

		public const string NetName2Property = "NetName2";
		private string _net_name_2;

		public const string SelectAssignNameProperty = "SelectAssignName";
		private string _select_assign_name;

		public const string AssignNameListProperty = "AssignNameList";
		private ObservableCollection<string> _assign_name_list;

		private RelayCommand _swap_net_names_command = null;
		private RelayCommand _set_config_command = null;
		private RelayCommand _ok_command = null;
		private RelayCommand _cancel_command = null;

		private IPCBDataCore _core = null;
		private DifferentialPairRule _rule = null;
		private Messenger _messenger = null;
		private string _alert = string.Empty;
		/// <summary>
		/// Snapshot written by _store_mode in the constructor and put back by _restore_mode after
		/// the settings dialog closes.
		/// </summary>
		private AbstractData[] _copy_objects;
		private string _copy_net_name;
		private PCBEnvironment.PCBCreatingMode _mode;

		/// <summary>
		/// Nets1.Name + Name + Nets2.Nameのネットペアの名前
		/// </summary>
		public string NetPairName
		{
			get { return _net_pair_name; }
			set
			{
				// Equal values return early, so assigning the current value raises no change
				// notification; the other setters follow the same rule.
				if (value == _net_pair_name)
					return;

				_net_pair_name = value;
				OnPropertyChanged(NetPairNameProperty);
			}
		}
		/// <summary>
		/// ネットペアのネット1の名前
		/// </summary>
		public string NetName1
		{
			get { return _net_name_1; }
			private set
			{
				if (value == _net_name_1)
					return;

				_net_name_1 = value;
				OnPropertyChanged(NetName1Property);
			}
		}


		/// <summary>
		/// ネットペアのネット2の名前
		/// </summary>
		public string NetName2
		{
			get { return _net_name_2; }
			private set
			{
				if (value == _net_name_2)
					return;

				_net_name_2 = value;
				OnPropertyChanged(NetName2Property);
			}
		}

		/// <summary>
		///選択された ルール名
		/// </summary>
		public string SelectAssignName
		{
			get { return _select_assign_name; }
			set
			{
				if (value == _select_assign_name)
					return;

				_select_assign_name = value;
				OnPropertyChanged(SelectAssignNameProperty);
			}
		}

		/// <summary>
		/// ルール名リスト
		/// </summary>
		public ObservableCollection<string> AssignNameList
		{
			get { return _assign_name_list; }
			set
			{
				if (value == _assign_name_list)
					return;

				_assign_name_list = value;
				OnPropertyChanged(AssignNameListProperty);
			}
		}

		#region Commands

		/// <summary>
		/// ネット名スワップCommand
		/// </summary>
		public RelayCommand SwapNetNamesCommand
		{
			get
			{
				return _swap_net_names_command ?? (_swap_net_names_command = new RelayCommand(
								() => _do_swap_net_names_command(),
								() => _can_swap_net_names_command()));
			}
		}

		/// <summary>
		/// DRC/MRC設定Command
		/// </summary>
		public RelayCommand SettingCommand
		{
			get
			{
				return _set_config_command ?? (_set_config_command = new RelayCommand(
								() => _do_setting(),
								() => true));
			}
		}

		/// <summary>
		/// OKCommand
		/// </summary>
		public RelayCommand OkCommand
		{
			get
			{
				return _ok_command ?? (_ok_command = new RelayCommand(
								() => _do_ok(),
								() => true));
			}
		}

		/// <summary>
		/// キャンセルCommand
		/// </summary>
		public RelayCommand CancelCommand
		{
			get
			{
				return _cancel_command ?? (_cancel_command = new RelayCommand(
								() => _do_cancel(),
								() => true));
			}
		}

		#endregion

		public PCBEditNetPairDialogViewModel(IPCBDataCore core, DifferentialPairRule rule, Messenger messenger, string net_name_1, string net_name_2)
		{
			_messenger = messenger;
			_rule = rule;
			_core = core;
			_alert = string.Empty;

			// _store_mode dereferences the core, so core must be non-null at construction.
			_store_mode();

			_init_rules();
			// _init_parameter sets SelectAssignName to the default name again, after _init_rules
			// has already chosen one.
			_init_parameter(net_name_1, net_name_2);
		}

		/// <summary>
		/// 既定名のRuleSettingを返す
		/// </summary>
		public AbstractRuleSetting GetDefaultSetting()
		{
			// Linear search for the shared setting whose name equals string table entry 4204;
			// returns the first match, or null if none matches.
			foreach (var item in _rule.SharedSettings)
			{
				if (item.Name == StringTable.GetString(4204))
					return item;
			}

			return null;
		}

		#region Methods

		/// <summary>
		/// ルール初期化
		/// </summary>
		private void _init_rules()
		{
			AssignNameList = new ObservableCollection<string>();
			foreach (var item in _rule.SharedSettings)
			{
				// Duplicate names are skipped, so settings named A, B, A give the list A, B.
				if (AssignNameList.Contains(item.Name))
					continue;

				AssignNameList.Add(item.Name);
			}

			// After a reload the current selection is kept if its name still exists; otherwise it
			// falls back to the default name.
			if (SelectAssignName.IsEmpty() || AssignNameList.Contains(SelectAssignName) == false)
				SelectAssignName = _get_default_setting_name();

		}

		/// <summary>
		/// ネット初期化
		/// </summary>
		private void _init_parameter(string net_name_1, string net_name_2)
		{
			NetName1 = net_name_1;
			NetName2 = net_name_2;
			// The pair name is net 1, then the text of string table entry 4223, then net 2.
			NetPairName = net_name_1 + StringTable.GetString(4223) + net_name_2;
			SelectAssignName = _get_default_setting_name();
		}


		#endregion

		#region Command Handlers

		/// <summary>
		/// ネット名スワップ
		/// </summary>
		private void _do_swap_net_names_command()
		{
			// Only the net names swap; NetPairName is left as it is.
			string tmp = NetName1;
			NetName1 = NetName2;
			NetName2 = tmp;
		}

		private bool _can_swap_net_names_command()
		{
			// Swapping equal names would change nothing, so the command is disabled then.
			return NetName1 != NetName2;
		}

		/// <summary>
		/// DRC/MRC設定
		/// </summary>
		private void _do_setting()
		{
            if (_core == null)
				return;

			using (var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateDrcMrcSettingDialog(_core, AbstractSettingDialog_SettingType.PCBDifferentialPair))
			{
				// Only when the dialog is accepted is the rule fetched anew from the core and the
				// name list rebuilt, keeping the selection if it survives.
				if (dialog.ShowDialog() == true)
				{
					_rule = _core.Environment.DesignRule.DifferentialPair;
					_init_rules();
				}

				// Runs whether the dialog was accepted or cancelled, before the dialog is
				// disposed.
				_restore_mode();
			}
		}

		/// <summary>
		/// OK
		/// </summary>
		private void _do_ok()
		{
			// _can_ok_parameter also fills _alert, which the else branch shows.
			if (_can_ok_parameter() == true)
			{
				NetPair my_pair = new NetPair()
				{
					Name = NetPairName,
					NetName1 = NetName1,
					NetName2 = NetName2
				};

				DRCSettingAssign my_assign = new DRCSettingAssign
				{
					ClassName = NetPairName,
					SettingName = SelectAssignName
				};

				// The assignment links the pair name, used as class name, to the chosen setting;
				// both are appended with no checks beyond _can_ok_parameter.
				_rule.Assign.Add(my_assign);
				_rule.Pair.Add(my_pair);

				// ダイアログClose
				_messenger?.Send(new MessageBase(this, PCBEditNetPairDialog.OkMessageTarget));
			}
			else
			{
				MessageDialog.Show(_alert, MessageDialog_CaptionType.Warning, System.Windows.MessageBoxButton.OK);
			}
		}

		/// <summary>
		/// Cancel
		/// </summary>
		private void _do_cancel()
		{
			_messenger?.Send(new MessageBase(this, PCBEditNetPairDialog.CancelMessageTarget));
		}

		#endregion

		/// <summary>
		/// パラメータ チェック
		/// </summary>
		private bool _can_ok_parameter()
		{
			// Cleared on every call so a message from an earlier check never lingers.
			_alert = string.Empty;

			// An empty pair name stops the check at once with its own message.
			if (NetPairName.IsEmpty() == true)
			{
				_alert = System.Renrano_.Message(System.LM.Message.InputNetPairName);
				return false;
			}
			else
			{
				// Every conflict is collected so one message lists all reasons; a taken pair name
				// plus net 1 already in a pair gives two reasons joined by " , ".
				System.Collections.Generic.List<string> bad_conditions = new System.Collections.Generic.List<string>();

				if (_rule.Pair.Any(item => { return item.Name == NetPairName; }) == true)
					bad_conditions.Add(System.LM.GetResource(StringTable.GetString(4211)));

				// A net conflicts if it is either net of any existing pair; the next check does
				// the same for net 2.
				if (_rule.Pair.Any(item => { return item.NetName1 == NetName1 || item.NetName2 == NetName1; }) == true)
					bad_conditions.Add(System.LM.GetResource(StringTable.GetString(4227)));

				if (_rule.Pair.Any(item => { return item.NetName1 == NetName2 || item.NetName2 == NetName2; }) == true)
					bad_conditions.Add(System.LM.GetResource(StringTable.GetString(4245)));

				if (bad_conditions.Any() == true)
				{
					string reason = bad_conditions.Join(" , ");
					_alert = System.Renrano_.Message(System.LM.Message.CanNotAdd, reason);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// モードの保存
		/// </summary>
		private void _store_mode()
		{
			// ToArray copies the selection, so later changes to the selected objects leave this
			// snapshot alone.
			_copy_objects = _core.TempDataManager.SelectedObjects.Objects.ToArray();
			_copy_net_name = _core.Environment.SelectedNetName;
			_mode = _core.Environment.CreatingMode;
		}

		/// <summary>
		/// モードの復元
		/// </summary>
		private void _restore_mode()
		{
			// If the net pair creating command is already current, nothing is restored.
			if (_core.CommandManager.CurrentType == PCBDetailCmdExecuteType.CREATE_NET_PAIR)
				return;

			// Otherwise the net pair setting command runs first, then the saved objects are
			// re-added as handles, the net name is restored only if one was saved, and the
			// creating mode is always restored.
			_core.CommandManager.Commands.SettingNetPair.Exucecute();

			if (_copy_objects.IsEmpty() == false)
			{
				foreach (var item in _copy_objects)
				{
					_core.TempDataManager.AddHandle(item);
				}
			}

			if (_copy_net_name.IsEmpty() == false)
			{
				_core.Environment.SelectedNetName = _copy_net_name;
			}
			_core.Environment.CreatingMode = _mode;

			// View再描画
			_core.CommandManager.Commands.Refresh.Exucecute();
		}

        /// <summary>
        /// Yields the first shared setting's name, or null when the rule has no shared settings.
        /// </summary>
        private string _get_default_setting_name() => _rule.SharedSettings.Any() ? _rule.SharedSettings.FirstOrDefault().Name : GetDefaultSetting()?.Name;
	}
}
