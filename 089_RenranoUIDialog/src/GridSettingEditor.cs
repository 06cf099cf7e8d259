/*
 * A view model for editing the PCB grid settings. It loads copies of the configured unit, grid
 * type, visibility, named grid list and current grid, and lets the user add, delete, reorder,
 * import and export named grids. SaveSetting writes the edited values back to the configuration.
 * Most property setters send a "Dirty" message through the messenger when their value changes.
 * Choosing a name either copies the matching named grid or reads a snap value out of a bracketed
 * name into the current grid. _update_grid_setting_name_list then rebuilds the drop-down names and
 * reselects the current grid's name inside a _state_change section, which makes _set_current_grid
 * return early while the rebuild runs.
 */
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Input;

/// <summary>
/// PCBグリッド設定のビューモデルクラスです。
/// </summary>
internal sealed class GridSettingEditor : ObservableObject
{
	/// <summary>
	/// 単位
	/// </summary>
	public const string UnitPropertyName = "Unit";
	/// <summary>
	/// Unit name string passed to UnitConverterD and CloneSetting; import compares it with the file
	/// unit's ToString().
	/// </summary>
	private string _unit;

	/// <summary>
	/// 選択したグリッド名
	/// </summary>
	public const string SelectedGridNamePropertyName = "SelectedGridName";
	protected string _selectedGridName;

	/// <summary>
	/// グリッドネームのリスト
	/// </summary>
	public const string GridSettingNameListPropertyName = "GridSettingNameList";
	/// <summary>
	/// Holds the names from GridSettingList, plus one extra entry at index 0 when the current
	/// grid's name matches no named grid.
	/// </summary>
	private ObservableCollection<string> _gridSettingNameList = new ObservableCollection<string>();

	/// <summary>
	/// グリッドリスト
	/// </summary>
	public const string GridSettingListPropertyName = "GridSettingList";
	protected ObservableCollection<GridSetting> gridSettings;

	/// <summary>
	/// 選択したグリッド
	/// </summary>
	public const string SelectedSettingPropertyName = "SelectedSetting";
	/// <summary>
	/// The row the Del, Up and Down commands check in their can-execute tests.
	/// </summary>
	protected GridSetting _selectedSetting;

	/// <summary>
	/// グリッド形状
	/// </summary>
	public const string GridTypePropertyName = "GridType";
	private PCBEnvironmentGridSetting.GridTypes _gridType;

	/// <summary>
	/// グリッド表示のON/OFF
	/// </summary>
	public const string VisibleGridPropertyName = "VisibleGrid";
	private bool _visibleGrid;

	/// <summary>
	/// 現在のグリッド
	/// </summary>
	private GridSetting _currentGrid;

	/// <summary>
	/// ステータス
	/// </summary>
	private StateCondition<bool> _state_change = new StateCondition<bool>(false);

	/// <summary>
	/// 選択したグリッド表示の設定
	/// </summary>
	protected ICommand settingGridRelay;
	public ICommand SettingGridCommand
	{
		get
		{
			// Fills a temporary PCBEnvironmentGridSetting from this editor, opens the dialog, then
			// copies every value back whatever the dialog result was, and finally rebuilds the
			// name list.
			return settingGridRelay ?? (settingGridRelay = new RelayCommand(
				() =>
				{
					PCBEnvironmentGridSetting vm = new PCBEnvironmentGridSetting();
					vm.CurrentGrid = this._currentGrid;
					vm.CurrentGridType = this.GridType;
					vm.VisibleGrid = this.VisibleGrid;
					vm.GridSettingList = this.GridSettingList;
					Renrano.Interface.RenranoModule.UIDialog.PCBGridSettingDialog_DoOpen(null, vm, this.Unit);

					this._currentGrid = vm.CurrentGrid;
					this.GridType = vm.CurrentGridType;
					this.VisibleGrid = vm.VisibleGrid;
					this.GridSettingList = vm.GridSettingList;
					_update_grid_setting_name_list();
				},
				() => { return true; }));
		}
		// Assignments are discarded; the command exists only through the lazy getter.
		set { }
	}

	private RelayCommand _add_command;
	public RelayCommand AddCommand
	{
		get
		{
			// Rejects a name containing any of \ : * ? " < > | / by showing an error and returning
			// before the list is rebuilt. Duplicate names are not rejected here;
			// DuplicateNameCheck reports them. A cancelled dialog still rebuilds the name list.
			return _add_command ?? (_add_command = new RelayCommand(
				() =>
				{
					Renrano.UI.Dialog.InputDialog inputDialog = new Renrano.UI.Dialog.InputDialog(
						Renrano_.Message(LM.Message.入力_Gridの名前を入力してください),
						Renrano_.Message(LM.String.Grid名前の入力),
						InputDialog.CanDoOkType.All);

					if (inputDialog.ShowDialog() == true)
					{
						var name = inputDialog.Text;
						string pattern = @"[\\:*?" + "\"" + @"<>|/]";
						if (Regex.Match(name, pattern).Success)
						{
							//Windowの命名規則に従って
							//記号をダメにしました
							MessageDialog.Show(
								String_.F(Renrano_.Message(LM.Message.エラー_名前が不正です), name),
								MessageDialog.CaptionType.Error
							);
							return;
						}

						var newGridSetting = new GridSetting { Name = name };

						GridSettingList.Add(newGridSetting);
					}
					_update_grid_setting_name_list();
				},
				() => { return true; }));
		}
	}

	private RelayCommand<GridSetting> _del_command;
	public RelayCommand<GridSetting> DelCommand
	{
		get
		{
			// Removes arg and selects the item before it. Example: deleting index 2 of [A,B,C,D]
			// leaves [A,B,D] and selects B. Deleting index 0 gives -1, so the selection is
			// cleared.
			return _del_command ?? (_del_command = new RelayCommand<GridSetting>(
				(arg) =>
				{
					var tmp = arg;
					if (tmp != null)
					{
						var index = GridSettingList.IndexOf(arg);
						GridSettingList.RemoveAt(index);

						// The decrement happens before the range test, so index already points at
						// the previous item.
						if ((--index).ValidateRange(0, GridSettingList.Count()))
						{
							SelectedSetting = GridSettingList[index];
							SelectedGridName = SelectedSetting.Name;
						}
						else
						{
							SelectedSetting = null;
						}

						_update_grid_setting_name_list();
					}
				},
				(arg) => { return SelectedSetting != null; })); ;
		}
	}

	private RelayCommand<GridSetting> _up_command;
	public RelayCommand<GridSetting> UpCommand
	{
		get
		{
			// Moves arg one place earlier by removing it and inserting it again. Example: [A,B,C]
			// with C at index 2 becomes [A,B], then [A,C,B]. The command is disabled while the
			// selection is the first item.
			return _up_command ?? (_up_command = new RelayCommand<GridSetting>(
				(arg) =>
				{
					var tmp = arg;
					if (tmp != null)
					{
						var index = GridSettingList.IndexOf(arg);
						GridSettingList.RemoveAt(index);
						GridSettingList.Insert(index - 1, arg);
						SelectedSetting = GridSettingList[index - 1];

						_update_grid_setting_name_list();
					}
				},
				(arg) => { return SelectedSetting != null && SelectedSetting != GridSettingList.FirstOrDefault(); })); ;
		}
	}

	private RelayCommand<GridSetting> _down_command;
	public RelayCommand<GridSetting> DownCommand
	{
		get
		{
			// Mirrors UpCommand. Example: [A,B,C] with A at index 0 becomes [B,C], then [B,A,C].
			// The command is disabled while the selection is the last item.
			return _down_command ?? (_down_command = new RelayCommand<GridSetting>(
				(arg) =>
				{
					var tmp = arg;
					if (tmp != null)
					{
						var index = GridSettingList.IndexOf(arg);
						GridSettingList.RemoveAt(index);
						GridSettingList.Insert(index + 1, arg);
						SelectedSetting = GridSettingList[index + 1];

						_update_grid_setting_name_list();
					}
				},
				(arg) => { return SelectedSetting != null && SelectedSetting != GridSettingList.LastOrDefault(); })); ;
		}
	}

	private RelayCommand _import_command;
	public RelayCommand ImportCommand
	{
		get
		{
			// Any exception, including one rethrown by _import_csv, is shown through ExceptionTool
			// rather than propagated.
			return _import_command ?? (_import_command = new RelayCommand(
				() =>
				{
					try
					{
						using (var dialog = FileDialog.CreateOpenCsvFileDialog())
						{
							if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
							{
								return;
							}

							var src = dialog.FileName;
							if (!Renrano.Utility.IO.Path.IsEnablePath(src))
							{
								return;
							};

							// The chosen file is copied to a TemporaryFile, and parsing reads that
							// copy; the copy is disposed once _import_csv returns.
							using (var tmp = new TemporaryFile())
							{
								File.Copy(src, tmp.Path, true);
								_import_csv(tmp.Path);
							}
						}
					}
					catch (Exception e)
					{
						ExceptionTool.Trap_ShowMessage(e);
					}
				}));
		}
	}

	private RelayCommand _export_command;
	public RelayCommand ExportCommand
	{
		get
		{
			return _export_command ?? (_export_command = new RelayCommand(
				() =>
				{
					try
					{
						// The builder is created before the dialog so the dialog starts with its
						// separator and encoding; the user's choices are written back before
						// export.
						var csv = _get_export_builder();

						string filename = null;
						using (var dialog = FileDialog.CreateSaveCsvFileDialog(csv.FS, csv.Encoding))
						{
							if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
							{
								return;
							}

							filename = dialog.FileName;
							csv.FS = dialog.FS;
							csv.Encoding = dialog.Encoding;

							csv.ExportCSVFile(filename);
						}

						// The saved message appears only when the target file exists after export.
						if (File.Exists(filename))
						{
							Renrano.UI.Dialog.MessageDialog.Show(
								LM.GetResource(LM.Message.表示_保存しました),
								Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information
							);
						}
					}
					catch (Exception e)
					{
						ExceptionTool.Trap_ShowMessage(e);
					}
				}));
		}
	}

	private IPCBDataCore _core;
	private Messenger _messenger;
	private PCBEnvironment _config;

	/// <summary>
	/// Edits work on clones of the configuration's grids, so the configuration is untouched until
	/// SaveSetting.
	/// </summary>
	public GridSettingEditor(IPCBDataCore core,
								  Messenger messenger,
								  PCBEnvironment config)
	{
		_core = core;
		_config = config;
		_messenger = messenger;
		// gridSettings and _messenger must exist before _load_setting runs. The rebuild assigns
		// SelectedGridName, and that setter sends Dirty without a null check.
		gridSettings = new ObservableCollection<GridSetting>();
		_load_setting();
	}

	public string Unit
	{
		get { return _unit; }
		set
		{
			if (value != _unit)
			{
				_unit = value;
				OnPropertyChanged(UnitPropertyName);
				// Updates every setting's ViewUnit and re-renders a custom snap-value name in the
				// new unit.
				_setting_unit_after();
				_send_dirty_message();
			}
		}
	}
	public string SelectedGridName
	{
		get { return _selectedGridName; }
		set
		{
			if (value != _selectedGridName)
			{
				_selectedGridName = value;
				// The current grid is updated before the change is announced, so listeners see the
				// matching grid.
				_set_current_grid();
				OnPropertyChanged(SelectedGridNamePropertyName);
				_send_dirty_message();
			}
		}
	}

	public ObservableCollection<string> GridSettingNameList
	{
		get { return _gridSettingNameList; }
		set
		{
			if (value != _gridSettingNameList)
			{
				_gridSettingNameList = value;
				OnPropertyChanged(GridSettingNameListPropertyName);
				_send_dirty_message();
			}
		}
	}

	public ObservableCollection<GridSetting> GridSettingList
	{
		get { return gridSettings; }
		set
		{
			if (value != gridSettings)
			{
				gridSettings = value;
				OnPropertyChanged(GridSettingListPropertyName);
				_send_dirty_message();
			}
		}
	}
	public GridSetting SelectedSetting
	{
		get { return _selectedSetting; }
		set
		{
			if (value != _selectedSetting)
			{
				_selectedSetting = value;
				OnPropertyChanged(SelectedSettingPropertyName);
				_send_dirty_message();
			}
		}
	}

	public PCBEnvironmentGridSetting.GridTypes GridType
	{
		get { return _gridType; }
		set
		{
			if (value != _gridType)
			{
				_gridType = value;
				OnPropertyChanged(GridTypePropertyName);
				_send_dirty_message();
			}
		}
	}

	public bool VisibleGrid
	{
		get { return _visibleGrid; }
		set
		{
			if (value != _visibleGrid)
			{
				_visibleGrid = value;
				OnPropertyChanged(VisibleGridPropertyName);
				_send_dirty_message();
			}
		}
	}

	public void SaveSetting()
	{
		// Items are added by reference, but CurrentGrid is cloned again. The explicit change
		// notification tells listeners of the grid setting about the new current grid. The core is
		// refreshed only when one was supplied.
		_config.Unit = Unit;
		_config.GridSetting.CurrentGridType = this.GridType;
		_config.GridSetting.VisibleGrid = this.VisibleGrid;
		_config.GridSetting.GridSettingList.Clear();
		foreach (var item in GridSettingList)
		{
			_config.GridSetting.GridSettingList.Add(item);
		}
		_config.GridSetting.CurrentGrid = this._currentGrid.CloneSetting();
		_config.GridSetting.OnPropertyChanged(nameof(_config.GridSetting.CurrentGrid));

		_core?.Refresh();
	}

	/// <summary>
	/// 重複名称のチェック
	/// </summary>
	public bool DuplicateNameCheck()
	{
		// Returns false at the first repeated name; for example, ["A","B","A"] fails on the third.
		// An empty list returns true.
		HashSet<string> Items = new HashSet<string>();

		foreach (string range in GridSettingList.Select(range => range.Name))
		{
			if (!Items.Add(range))
			{
				return false;
			}
		}

		return true;
	}

	/// <summary>
	/// 保存された設定を読み込む
	/// </summary>
	private void _load_setting()
	{
		// Writes the fields directly so loading sends no Dirty messages for them and skips
		// _setting_unit_after.
		_unit = _config.Unit;
		_gridType = _config.GridSetting.CurrentGridType;
		_visibleGrid = _config.GridSetting.VisibleGrid;
		gridSettings.Clear();

		foreach (var item in _config.GridSetting.GridSettingList)
		{
			gridSettings.Add(item.CloneSetting(Unit));
		}

		_currentGrid = _config.GridSetting.CurrentGrid.CloneSetting(Unit);
		_update_grid_setting_name_list();
	}

	/// <summary>
	/// タブのDirtyイベント送信
	/// </summary>
	private void _send_dirty_message()
	{
		// Unlike the RESELECTING and ADDED_ONLY_TOP sends, this one calls _messenger without a
		// null check.
		_messenger.Send(new MessageBase(
			this,
			"Dirty"
		));
	}

	/// <summary>
	/// 単位設定変更
	/// </summary>
	private void _setting_unit_after()
	{
		foreach (var item in gridSettings)
		{
			item.ViewUnit = Unit;
		}

		_update_grid_setting_name_list(true);
	}

	private void _set_current_grid()
	{
		// Returns early during a name-list rebuild, which stops the rebuild's own SelectedGridName
		// assignment from re-entering.
		if (_state_change.State == true)
		{
			return;
		}

		if (SelectedGridName == null)
		{
			return;
		}

		//定形Gridからの一致
		var grid_setting = GridSettingList.FirstOrDefault(setting => setting.Name == SelectedGridName);
		// A named grid match replaces the current grid with a clone in the current unit.
		if (grid_setting != null)
		{
			_currentGrid = grid_setting.CloneSetting(Unit);
		}
		else
		{
			//定形でなければ<?/?/>の構文判定
			var values = SelectedGridName.TrimStart('<').TrimEnd('>').Split('/');
			// A custom name such as "<0.5/0.5>" is trimmed and split into ["0.5","0.5"], and only
			// the first value is used. It is read in the current Unit and converted to du to give
			// s. Grid steps become s times the stored intervals, truncated to long; with an
			// interval of 5, GridStepX is 5s. Text that does not parse leaves the current grid
			// unchanged, but the list is still rebuilt.
			if (values.Any() && double.TryParse(values[0], out double snap_step))
			{
				var snap_step_du = UnitConverterD.SomeUnit2Du(Unit, snap_step);

				var grid_x_interval = _currentGrid.GridIntervalX;
				var grid_y_interval = _currentGrid.GridIntervalY;
				_currentGrid.GridStepX = (long)((double)snap_step_du * grid_x_interval);
				_currentGrid.GridStepY = (long)((double)snap_step_du * grid_y_interval);
				_currentGrid.SnapStepX = snap_step_du;
				_currentGrid.SnapStepY = snap_step_du;
				_currentGrid.Name = SelectedGridName;
			}
		}

		_update_grid_setting_name_list();
	}

	/// <summary>
	///GridSettingNameListを更新する
	/// </summary>
	/// <param name="is_unit_change">単位が変わったか否か</param>
	private void _update_grid_setting_name_list(bool is_unit_change = false)
	{
		// The section marks the rebuild so the SelectedGridName assignment at its end does not
		// re-run _set_current_grid.
		using (this._state_change.CreateSection_Change(true))
		{
			//カスタムグリッドのドロップダウンリストに表示される文字列を更新
			var selected_grid_value_name = this._currentGrid.Name;
			var grid_setting_name_candidate_list = new List<string>();
			foreach (var grid_setting in GridSettingList)
			{
				grid_setting_name_candidate_list.Add(grid_setting.Name);
			}

			//単位が変わった場合、現在のソリューションに適応する
			if (is_unit_change && !grid_setting_name_candidate_list.Contains(selected_grid_value_name))
			{
				// After a unit change, a current name that matches no named grid is rebuilt from
				// SnapStepX in the new unit; the same value fills both slots of the localized
				// format.
				var source_du = _currentGrid.SnapStepX;
				var converted_value = UnitConverterD.Du2SomeUnit(Unit, source_du);
				selected_grid_value_name = String_.F(Renrano_.Message(LM.String.グリッド_スナップ値表記), converted_value, converted_value);
			}

			//同器の文字列があれば、sourceに格納してるリストの値を
			//Sourceの変更通知飛ばしてUIを書き換える為に、
			//一度リストの中身をからにしています
			this.GridSettingNameList.Clear();
			// The list is cleared and refilled so bound controls receive change notifications even
			// when the names are identical.
			foreach (var item in grid_setting_name_candidate_list)
			{
				this.GridSettingNameList.Add(item);
			}

			//もしリストに現在設定されているグリッド設定名が含まれてるか
			if (GridSettingNameList.Contains(selected_grid_value_name))
			{
				// RESELECTING means the current name is a named grid. ADDED_ONLY_TOP means the
				// current name was inserted at index 0 as a custom entry.
				_messenger?.Send(new MessageBase(
					this,
					"RESELECTING"
				));
			}
			else
			{
				this.GridSettingNameList.Insert(0, selected_grid_value_name);

				_messenger?.Send(new MessageBase(
					this,
					"ADDED_ONLY_TOP"
				));
			}
			// If this changes the value, the setter's _set_current_grid returns early because of
			// the section, but Dirty is still sent.
			this.SelectedGridName = selected_grid_value_name;
		}
	}

	/// <summary>
	/// CSV読み込み・取込み
	/// </summary>
	private void _import_csv(string path)
	{
		// The first row must hold "Gridname" followed by a unit key, and the second row holds
		// seven column headers. Any failed check shows a warning and returns before
		// GridSettingList is touched. Only a fully read file replaces the list.
		using (var nav = ProgressNavigator.CreateNavigator(null))
		{
			var csvBuilder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
			if (!csvBuilder.ImportCSVFile(path, out Exception ex))
			{
				throw ex;
			}

			var csv_headers = csvBuilder.GetHeaders();
			// If the default separator yields no "Gridname" header, the file is read again with
			// ";" as the separator.
			if (!csv_headers.Contains("Gridname"))
			{
				//セミコロンで試行
				csvBuilder.FS = ";";
				if (!csvBuilder.ImportCSVFile(path, out ex))
				{
					throw ex;
				}

				csv_headers = csvBuilder.GetHeaders();
			}
			if (csv_headers.IndexOf("Gridname") == -1)
			{
				MessageDialog.Show(
					Renrano_.Message(LM.Message.ファイル_読み込みに失敗しました),
					MessageDialog.CaptionType.Warning
				);
				return;
			}

			UnitType import_source_unit = null;
			// The second cell of the first row must be a key of UnitType.Dictionary; it gives the
			// unit for every value in the file.
			if (csv_headers.Count > 1 && UnitType.Dictionary.ContainsKey(csv_headers[1]))
			{
				import_source_unit = UnitType.Dictionary[csv_headers[1]];
			}
			else
			{
				MessageDialog.Show(
					Renrano_.Message(LM.Message.ファイル_読み込みに失敗しました),
					MessageDialog.CaptionType.Warning
				);
				return;
			}

			//インポートファイルを見てデータを格納
			//ヘッダと本体格納にわけて行う

			//header
			csvBuilder.List.RemoveAt(0);
			// With the unit row dropped, the header row comes first, and it must have exactly
			// seven columns.
			var headers = csvBuilder.GetHeaders();
			if (headers.Count != 7)
			{
				MessageDialog.Show(
					Renrano_.Message(LM.Message.ファイル_読み込みに失敗しました),
					MessageDialog.CaptionType.Warning
				);
				return;
			}

			nav.CurrentStep = 0.3;

			//body 本体
			var grid_setting_list = new ObservableCollection<GridSetting>();
			var name_list = new List<string>();
			// Sized to the data rows, which are the remaining rows minus the header row.
			using (var sub = nav.CreateSubNavigator(1, csvBuilder.List.Count - 1))
			{
				foreach (var row in csvBuilder.List.Skip(1))
				{
					// A row shorter than the header row cancels the whole import.
					if (row.Count < headers.Count)
					{
						MessageDialog.Show(
							Renrano_.Message(LM.Message.ファイル_読み込みに失敗しました),
							MessageDialog.CaptionType.Warning
						);
						return;
					}

					using (sub.IncStepCreateSubNavigator())
					{
						var name = string.Empty;
						var tmp = 0.0;
						var origin_x = 0.0;
						var origin_y = 0.0;
						var step_x = 0.0;
						var step_y = 0.0;
						var view_length = 0.0;
						var view_angle = 0.0;
						for (var i = 0; i < headers.Count; i++)
						{
							// A value cell is accepted when it is empty or ends in a digit; the name
							// cell is not checked. A single bad
							// cell cancels the whole import and leaves the current list unchanged.
							if (headers[i] != "Gridname" && headers[i] != "Schema" && !Regex.Match(row[i], @"[0-9]+$|^$").Success)
							{
								// 整数以外
								MessageDialog.Show(
									Renrano_.Message(LM.Message.ファイル_読み込みに失敗しました),
									MessageDialog.CaptionType.Warning
								);
								return;
							}

							switch (headers[i])
							{
								//orgx
								case "GridOriginX":
									// Unparsable or negative origin and step values keep their 0
									// default; GridInterval and GridAngle accept negative values.
									if (double.TryParse(row[i], out tmp) && tmp >= 0)
									{
										origin_x = tmp;
									}
									break;
								//orgy
								case "GridOriginY":
									if (double.TryParse(row[i], out tmp) && tmp >= 0)
									{
										origin_y = tmp;
									}
									break;
								//gridstepx
								case "GridStepX":
									if (double.TryParse(row[i], out tmp) && tmp >= 0)
									{
										step_x = tmp;
									}
									break;
								//gridstepy
								case "GridStepY":
									if (double.TryParse(row[i], out tmp) && tmp >= 0)
									{
										step_y = tmp;
									}
									break;
								//gridinterval
								case "GridInterval":
									if (double.TryParse(row[i], out tmp))
									{
										view_length = tmp;
									}
									break;
								//gridangle
								case "GridAngle":
									if (double.TryParse(row[i], out tmp))
									{
										view_angle = tmp;
									}
									break;

								//gridname (exported files name this column "Schema")
								case "Gridname":
								case "Schema":
									name = row[i];
									break;

								// An unknown header cancels the import.
								default:
									MessageDialog.Show(
										Renrano_.Message(LM.Message.ファイル_読み込みに失敗しました),
										MessageDialog.CaptionType.Warning
									);
									return;
							}
						}

						// When a file repeats a name, the first row with that name is kept and
						// later ones are skipped.
						if (name_list.Contains(name))
						{
							continue;
						}

						grid_setting_list.Add(new GridSetting(
							 name,
							 step_x,
							 step_y,
							 origin_x,
							 origin_y,
							 view_length,
							 view_angle,
							 import_source_unit));
						name_list.Add(name);
					}
				}

				GridSettingList.Clear();
				// Replacing the collection through the setter raises the list change and a Dirty
				// message.
				GridSettingList = grid_setting_list;
				// When the unit is unchanged, the Unit setter does nothing, so the list is rebuilt
				// here. Otherwise the Unit setter updates ViewUnit and rebuilds the list.
				if (Unit == import_source_unit.ToString())
				{
					_update_grid_setting_name_list();
				}
				Unit = import_source_unit.ToString();
			}
		}
	}

	private CSVBuilder _get_export_builder()
	{
		var build_unit = Unit;
		var export_csv = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();

		// Writes a "Gridname" row with the current unit, then the seven-column header row that
		// _import_csv expects.
		export_csv.Write("Gridname");
		export_csv.Write(build_unit);
		export_csv.NewLine();
		export_csv.Write("Schema");
		export_csv.Write("GridOriginX");
		export_csv.Write("GridOriginY");
		export_csv.Write("GridStepX");
		export_csv.Write("GridStepY");
		export_csv.Write("GridInterval");
		export_csv.Write("GridAngle");
		export_csv.NewLine();

		foreach (var item in GridSettingList)
		{
			export_csv.Write(item.Name);
			// Four distance values are converted from du to the export unit.
			export_csv.Write(UnitConverterD.Du2SomeUnit(build_unit, item.SnapStepX).ToString());
			export_csv.Write(UnitConverterD.Du2SomeUnit(build_unit, item.SnapStepY).ToString());
			export_csv.Write(UnitConverterD.Du2SomeUnit(build_unit, item.OffsetX).ToString());
			export_csv.Write(UnitConverterD.Du2SomeUnit(build_unit, item.OffsetY).ToString());
			// The last two cells are the ratios GridStep/SnapStep, written as 0 when the snap is
			// 0. Example: GridStepX 5000 with SnapStepX 1000 writes 5.
			export_csv.Write(((item.SnapStepX == 0) ? 0 : (item.GridStepX / item.SnapStepX)).ToString());
			export_csv.Write(((item.SnapStepY == 0) ? 0 : (item.GridStepY / item.SnapStepY)).ToString());
			export_csv.NewLine();
		}

		return export_csv;
	}
}
