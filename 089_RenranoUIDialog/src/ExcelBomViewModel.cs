/*
 * Backs the Excel BOM export dialog: it holds each export option as a reactive property, fills the
 * options from a settings object, and offers commands to pick the template and output files and to
 * edit the list of alternative-library columns. One constructor handles a single export with an
 * ExcelBomSetting and every PCB. The other handles batch export with an
 * ExportSchematicsExcelBomSetting, only batch-assigned PCBs and extra attribute names. The
 * properties and commands must already exist when a constructor body runs, because each
 * constructor first writes LinkablePCBs, then loads the setting, fixes the export path through
 * _get_path and only then subscribes the handlers. Save writes both paths to a cache keyed by the
 * type name, and the single-export constructor reads them back to fill empty paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

/// <summary>
/// Excel用帳票を作成する際に必要となるモデル
///  \Variable\
/// ;データ
/// FormatFilePath:string                                       | 帳票見出し指定Excelファイル
/// ExportFilePath:string                                       | 出力先
/// IsCountNoMountParts:bool                                    | 部品一覧へ実装なし部品数量カウント反映
/// IsExportNoMountLibrary:bool                                 | 実装なし時ライブラリ出力
/// IsGroupingSameAttribute:bool                                | 同一アトリビュートで部品分類
/// IsGroupingViewFormatListing:bool                            | 部品分類とともに見出しの並び替え
/// UseCCM:bool                                                 | CCMを使用するかどうか
/// IsExportPCB:bool                                            | 別PCB帳票出力
/// IsUpdateAttribute:bool                                      | 回路図と部品配置でアトリビュートが異なる場合はアップデート
/// IsUpdateLinkedPCBAttribute:bool                             | 回路図と部品配置の見出し連動
/// LinkedPCB:SheetTarget                                       | 選択シートが別シートの見出しを使用する
/// LinkablePCBs:SheetTarget[]                                  | 他のPCBの見出しで連動の場合のPCB一覧
/// IsUpdateConditionalAttribute:bool                           | 部品一覧にアトリビュとの有無で選択グループを決める
/// IsRefreshPartMatchID:bool                                   | 部品IDがマッチするか検出を再取得する
/// IsFetchSecretAttribute:bool                                 | データベースにのみ存在する非公開アトリビュートを取得する
/// IsUseLatestAttribute:bool                                   | 最新(改定の大きい)アトリビュートを適応する
/// IsExportSecondLibrary:bool                                  | 代替ライブラリを出力する
/// ExportAttributesForSecondLibrary:ReactiveCollection<string> | 代替ライブラリ出力に使用するコラム
/// SelectedAttributes                                          | ExportAttributesForSecondLibraryのプロパティの選択
///  \Command\
/// OpenExportFilePathCommand                                   | 帳票出力ファイル名指定ダイアログのオープンコマンド
/// OpenFormatFilePathCommand                                   | 帳票見出し指定ファイルダイアログのオープンコマンド
/// AddAttributeCommand                                         | ExportAttributesForSecondLibraryプロパティのセットコマンド
/// DelAttributeCommand                                         | ExportAttributesForSecondLibraryプロパティの選択したもののプロパティをデリートコマンド
/// OKCommand                                                   | 決定ボタンコマンド
/// CancelCommand                                               | キャンセルボタンコマンド
/// </summary>
internal sealed class ExcelBomViewModel : AbstractReactivePropertyViewModel
{
	#region Properties

	/// <summary>
	/// 帳票見出し指定Excelファイル
	/// </summary>
	public ReactiveProperty<string> FormatFilePath { get; private set; }
	/// <summary>
	/// 出力先
	/// </summary>
	public ReactiveProperty<string> ExportFilePath { get; private set; }
	/// <summary>
	/// 部品一覧へ実装なし部品数量カウント反映
	/// </summary>
	public ReactiveProperty<bool> IsCountNoMountParts { get; private set; }
	/// <summary>
	/// 実装なし時ライブラリ出力
	/// </summary>
	public ReactiveProperty<bool> IsExportNoMountLibrary { get; private set; }
	/// <summary>
	/// 同一アトリビュートで部品分類
	/// </summary>
	public ReactiveProperty<bool> IsGroupingSameAttribute { get; private set; }
	/// <summary>
	/// 部品分類とともに見出しの並び替え
	/// </summary>
	public ReactiveProperty<bool> IsGroupingViewFormatListing { get; private set; }
	/// <summary>
	/// CCMを使用するかどうか
	/// </summary>
	public ReactiveProperty<bool> UseCCM { get; private set; }
	/// <summary>
	/// 別PCB帳票出力
	/// </summary>
	public ReactiveProperty<bool> IsExportPCB { get; private set; }
	/// <summary>
	/// 回路図と部品配置でアトリビュートが異なる場合はアップデート
	/// </summary>
	public ReactiveProperty<bool> IsUpdateAttribute { get; private set; }
	/// <summary>
	/// 回路図と部品配置の見出し連動
	/// </summary>
	public ReactiveProperty<bool> IsUpdateLinkedPCBAttribute { get; private set; }
	/// <summary>
	/// 選択シートが別シートの見出しを使用する
	/// </summary>
	public ReactiveProperty<SheetTarget> LinkedPCB { get; private set; }
	/// <summary>
	/// 他のPCBの見出しで連動の場合のPCB一覧
	/// </summary>
	public ReactiveProperty<SheetTarget[]> LinkablePCBs { get; private set; }
	/// <summary>
	/// 部品一覧にアトリビュとの有無で選択グループを決める
	/// </summary>
	public ReactiveProperty<bool> IsUpdateConditionalAttribute { get; private set; }
	/// <summary>
	/// 部品IDがマッチするか検出を再取得する
	/// </summary>
	public ReactiveProperty<bool> IsRefreshPartMatchID { get; private set; }
	/// <summary>
	/// データベースにのみ存在する非公開アトリビュートを取得する
	/// </summary>
	public ReactiveProperty<bool> IsFetchSecretAttribute { get; private set; }
	/// <summary>
	/// 最新(改定の大きい)アトリビュートを適応する
	/// </summary>
	public ReactiveProperty<bool> IsUseLatestAttribute { get; private set; }
	/// <summary>
	/// 代替ライブラリを出力する
	/// </summary>
	public ReactiveProperty<bool> IsExportSecondLibrary { get; private set; }
	/// <summary>
	/// 代替ライブラリ出力に使用するコラム
	/// </summary>
	public ReactiveProperty<ReactiveCollection<string>> ExportAttributesForSecondLibrary { get; private set; }
	/// <summary>
	/// ExportAttributesForSecondLibraryのプロパティの選択
	/// </summary>
	public ReactiveProperty<string[]> SelectedAttributes { get; private set; }

	/// <summary>
	/// 帳票出力ファイル名指定ダイアログのオープンコマンド
	/// </summary>
	public ReactiveCommand OpenExportFilePathCommand { get; private set; }
	/// <summary>
	/// 帳票見出し指定ファイルダイアログのオープンコマンド
	/// </summary>
	public ReactiveCommand OpenFormatFilePathCommand { get; private set; }
	/// <summary>
	/// ExportAttributesForSecondLibraryプロパティのセットコマンド
	/// </summary>
	public ReactiveCommand AddAttributeCommand { get; private set; }
	/// <summary>
	/// ExportAttributesForSecondLibraryプロパティの選択したものを削除するコマンド
	/// </summary>
	public ReactiveCommand DelAttributeCommand { get; private set; }
	/// <summary>
	/// 決定ボタンコマンド
	/// </summary>
	public ReactiveCommand OKCommand { get; private set; }
	/// <summary>
	/// キャンセルボタンコマンド
	/// </summary>
	public ReactiveCommand CancelCommand { get; private set; }

	/// <summary>
	/// Bom一括出力設定かどうか
	/// </summary>
	public bool IsBatchSetting => _is_batch_setting;

	/// <summary>
	/// PCB一覧
	/// </summary>
	public SheetCollection PCBs => _collection;

	/// <summary>
	/// Re-evaluated on every access, so it follows the current user's Personal folder; it serves as
	/// the fallback folder for the file dialogs and for _get_path.
	/// </summary>
	private static string DEFAULT_PATH => System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).ToString();

	/// <summary>
	/// Cache key shared by _load_ui and _save_ui, so the paths stored by one are found by the other
	/// as long as the type's full name stays the same.
	/// </summary>
	private string UiTag => GetType().FullName;
	#endregion

	private readonly bool _is_batch_setting;
	private readonly SheetCollection _collection;

	/// <summary>
	/// Stays null when the running application is not an IRenranoApplication or its current data
	/// core is not an IDataCore; _get_path then builds file names without the project name.
	/// </summary>
	private IDataCore _core;

	/// <summary>
	/// Extra attribute names offered in the attribute dialog; empty for single export and filled
	/// from used_attributes in batch mode.
	/// </summary>
	private string[] _usual_attributes;

	public ExcelBomViewModel(ExcelBomSetting setting, SheetCollection pcbs)
	{
		this._usual_attributes = new string[0];
		this._is_batch_setting = false;

		// Resolves the data core before any path is built, because _load_property calls _get_path,
		// which takes the project name from _core.
		if (Application.Current is Renrano.Interface.UI.IRenranoApplication app)
		{
			this._core = app.IRenranoWindow.CurrentIDataCoreBase as IDataCore;
		}

		// Must be set before _load_property, which looks up LinkedPCB by ID inside this array.
		this.LinkablePCBs.Value = pcbs.Targets;

		_load_property(setting);

		// Only runs for single export, so the cached paths fill values the setting left empty; the
		// batch constructor never reads the cache.
		_load_ui();

		// _load_property passes a path from the setting through _get_path, but _load_ui may have
		// replaced an empty path with the cached one, so the path is normalized again here to take the
		// project-based file name.
		ExportFilePath.Value = this._get_path(ExportFilePath.Value);
		
		_subscribe();
	}

	public ExcelBomViewModel(ExportSchematicsExcelBomSetting setting, IEnumerable<string> used_attributes, SheetCollection pcbs)
	{
		// Copied to an array once, so the enumerable is read only here even though the attribute
		// dialog may be opened many times.
		this._usual_attributes = used_attributes.ToArray();

		this._is_batch_setting = true;

		if (Application.Current is Renrano.Interface.UI.IRenranoApplication app)
		{
			this._core = app.IRenranoWindow.CurrentIDataCoreBase as IDataCore;
		}

		// In batch mode only PCBs whose AssignSheet is a BatchExportAssignSheet can be chosen as
		// the linked PCB.
		this.LinkablePCBs.Value = pcbs.Targets.Where(pcb => pcb.AssignSheet is Renrano.Data.Force.BatchExportAssignSheet).ToArray();
		
		_load_property(setting);

		// _get_path keeps the folder and extension and rebuilds the file name from the project, so
		// running it on a path it already produced returns that same path; for example
		// C:\Out\Board-<suffix>.xlsx stays unchanged.
		ExportFilePath.Value = this._get_path(ExportFilePath.Value);

		_subscribe();
	}

	/// <summary>
	/// 出力環境を保存する
	/// </summary>
	public void Save()
	{
		// Persists only the two file paths; the other options are left for the caller to read from
		// the properties.
		this._save_ui();
	}

	protected override void _create_command()
	{
		OpenFormatFilePathCommand = new ReactiveCommand().AddTo(_cd);
		OpenExportFilePathCommand = new ReactiveCommand().AddTo(_cd);
		AddAttributeCommand = new ReactiveCommand().AddTo(_cd);
		// Reads SelectedAttributes, so the properties must already exist here. SelectedAttributes
		// replays its empty array on subscribe, so the command turns disabled straight away and is
		// enabled only while at least one entry is selected.
		DelAttributeCommand = SelectedAttributes.Select(_ => SelectedAttributes.Value.Any()).ToReactiveCommand(initialValue: true).AddTo(_cd);
		// CombineLatest emits once both paths have a value, and the properties replay theirs on
		// subscribe; the command is enabled when a format file is set and, outside batch mode, an
		// export path is set as well.
		OKCommand = FormatFilePath
			.CombineLatest(ExportFilePath, (format_path, export_path) =>
				{
					if(format_path.IsEmpty())
					{
						return false;
					}

					// In batch mode an empty export path is allowed, so OK depends only on the
					// format file.
					if (!IsBatchSetting && export_path.IsEmpty())
					{
						return false;
					}

					return true;
				}
			).ToReactiveCommand(initialValue: true).AddTo(_cd);
		CancelCommand = new ReactiveCommand().AddTo(_cd);
	}

	protected override void _create_property()
	{
		FormatFilePath = new ReactiveProperty<string>().AddTo(_cd);
		ExportFilePath = new ReactiveProperty<string>().AddTo(_cd);
		IsCountNoMountParts = new ReactiveProperty<bool>().AddTo(_cd);
		IsExportNoMountLibrary = new ReactiveProperty<bool>().AddTo(_cd);
		IsGroupingSameAttribute = new ReactiveProperty<bool>().AddTo(_cd);
		IsGroupingViewFormatListing = new ReactiveProperty<bool>().AddTo(_cd);
		IsExportPCB = new ReactiveProperty<bool>().AddTo(_cd);
		IsUpdateAttribute = new ReactiveProperty<bool>().AddTo(_cd);
		IsUpdateLinkedPCBAttribute = new ReactiveProperty<bool>().AddTo(_cd);

		LinkedPCB = new ReactiveProperty<SheetTarget>().AddTo(_cd);
		// Starts as an empty array rather than null, so lookups such as FirstOrDefault in
		// _load_property work even before a constructor assigns the real list.
		LinkablePCBs = new ReactiveProperty<SheetTarget[]>(new SheetTarget[0], ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe).AddTo(_cd);

		IsUpdateConditionalAttribute = new ReactiveProperty<bool>().AddTo(_cd);
		IsRefreshPartMatchID = new ReactiveProperty<bool>().AddTo(_cd);
		IsFetchSecretAttribute = new ReactiveProperty<bool>().AddTo(_cd);
		IsUseLatestAttribute = new ReactiveProperty<bool>().AddTo(_cd);
		IsExportSecondLibrary = new ReactiveProperty<bool>().AddTo(_cd);
		ExportAttributesForSecondLibrary = new ReactiveProperty<ReactiveCollection<string>>(
			new ReactiveCollection<string>(), ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe
			).AddTo(_cd);
		// Starts as an empty array so that DelAttributeCommand's Any() check never runs on null.
		SelectedAttributes = new ReactiveProperty<string[]>(new string[0], ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe).AddTo(_cd);
		UseCCM = new ReactiveProperty<bool>().AddTo(_cd);
	}

	/// <summary>
	/// Called after loading, so each handler receives the loaded value once at subscription, since
	/// the properties replay their latest value.
	/// </summary>
	private void _subscribe()
	{
		FormatFilePath.Subscribe(_event_changed_format_file_path);
		ExportFilePath.Subscribe(_event_changed_export_file_path);
		IsCountNoMountParts.Subscribe(_event_changed_is_count_no_mount);
		IsExportNoMountLibrary.Subscribe(_event_changed_is_export_no_mount);
		IsGroupingSameAttribute.Subscribe(_event_changed_is_grouping_same_attribute);
		IsGroupingViewFormatListing.Subscribe(_event_changed_is_grouping_view_format_listing);
		IsExportPCB.Subscribe(_event_changed_is_export_pcb);
		IsUpdateAttribute.Subscribe(_event_changed_is_update_attribute);
		IsUpdateLinkedPCBAttribute.Subscribe(_event_changed_is_update_linked_pcb_attribute);
		LinkedPCB.Subscribe(_event_changed_linked_pcb);
		LinkablePCBs.Subscribe(_event_changed_linkable_pcbs);
		IsUpdateConditionalAttribute.Subscribe(_event_changed_is_update_conditional_attribute);
		IsRefreshPartMatchID.Subscribe(_event_changed_is_refresh_part_match_id);
		IsFetchSecretAttribute.Subscribe(_event_changed_is_fetch_secret_attribute);
		IsUseLatestAttribute.Subscribe(_event_changed_is_use_latest_attribute);
		IsExportSecondLibrary.Subscribe(_event_changed_is_export_second_library);
		// Adding or removing items does not change the property's reference, so the collection's
		// change events are turned into ForceNotify calls on the property. Only the collection
		// instance held at this point is watched.
		ExportAttributesForSecondLibrary.Value.CollectionChangedAsObservable().Subscribe(_ => ExportAttributesForSecondLibrary.ForceNotify());

		ExportAttributesForSecondLibrary.Subscribe(_event_changed_export_attributes);
		SelectedAttributes.Subscribe(_event_changed_selected_attributes);
		UseCCM.Subscribe(_event_changed_use_ccm);
		OpenExportFilePathCommand.Subscribe(_event_open_export_file_path);
		OpenFormatFilePathCommand.Subscribe(_event_open_format_file_path);
		AddAttributeCommand.Subscribe(_event_add_attribute);
		DelAttributeCommand.Subscribe(_event_del_attribute);
	}

	#region Action

	/// <summary>
	/// 帳票見出し指定Excelファイル
	/// </summary>
	private void _event_changed_format_file_path(string format_file_path)
	{

	}

	/// <summary>
	/// 出力先
	/// </summary>
	private void _event_changed_export_file_path(string format_file_path)
	{

	}

	/// <summary>
	/// 部品一覧へ実装なし部品数量カウント反映
	/// </summary>
	private void _event_changed_is_count_no_mount(bool is_count_no_mount)
	{

	}

	/// <summary>
	/// 実装なし時ライブラリ出力
	/// </summary>
	private void _event_changed_is_export_no_mount(bool is_export_no_mount)
	{

	}

	/// <summary>
	/// 同一アトリビュートで部品分類
	/// </summary>
	private void _event_changed_is_grouping_same_attribute(bool is_grouping)
	{

	}

	/// <summary>
	/// 部品分類とともに見出しの並び替え
	/// </summary>
	private void _event_changed_is_grouping_view_format_listing(bool is_listing)
	{

	}

	/// <summary>
	/// 別PCB帳票出力 
	/// </summary>
	private void _event_changed_is_export_pcb(bool is_export_pcb)
	{

	}

	/// <summary>
	/// 回路図と部品配置でアトリビュートが異なる場合はアップデート 
	/// </summary>
	private void _event_changed_is_update_attribute(bool is_update_attribute)
	{

	}

	/// <summary>
	/// 回路図と部品配置の見出し連動 
	/// </summary>
	private void _event_changed_is_update_linked_pcb_attribute(bool is_linked_pcb_attribute)
	{

	}

	/// <summary>
	/// 他のPCBの見出しで連動の場合のPCB
	/// </summary>
	private void _event_changed_linked_pcb(SheetTarget linked_pcb)
	{

	}

	/// <summary>
	/// 他のPCBの見出しで連動の場合のPCB一覧
	/// </summary>
	private void _event_changed_linkable_pcbs(SheetTarget[] select_target_sheets)
	{

	}

	/// <summary>
	/// 部品一覧にアトリビュとの有無で選択グループを決める 
	/// </summary>
	private void _event_changed_is_update_conditional_attribute(bool is_update_conditional_attribute)
	{

	}

	/// <summary>
	/// 部品IDがマッチするか検出を再取得する 
	/// </summary>
	private void _event_changed_is_refresh_part_match_id(bool is_refresh_part_match_id)
	{

	}

	/// <summary>
	/// データベースにのみ存在する非公開アトリビュートを取得する 
	/// </summary>
	private void _event_changed_is_fetch_secret_attribute(bool is_fetch_secret_attribute)
	{

	}

	/// <summary>
	/// 最新(改定の大きい)アトリビュートを適応する 
	/// </summary>
	private void _event_changed_is_use_latest_attribute(bool is_use_latest_attribute)
	{

	}

	/// <summary>
	/// 代替ライブラリを出力する 
	/// </summary>
	private void _event_changed_is_export_second_library(bool is_export_second_library)
	{

	}

	/// <summary>
	/// ExportAttributesForSecondLibraryの変化時
	/// </summary>
	private void _event_changed_export_attributes(IEnumerable<string> attributes)
	{

	}

	/// <summary>
	/// ExportAttributesForSecondLibraryの選択したもの変化時
	/// </summary>
	private void _event_changed_selected_attributes(IEnumerable<string> attributes)
	{

	}

	/// <summary>
	/// CCM を使うかどうか
	/// </summary>
	private void _event_changed_use_ccm(bool use_ccm)
	{

	}

	/// <summary>
	/// The chosen path is stored as picked and is not passed through _get_path; cancelling the
	/// dialog or choosing a path that IsEnablePath rejects leaves ExportFilePath unchanged.
	/// </summary>
	private void _event_open_export_file_path()
	{
		try
		{
			using (var openFileDialogEx = FileDialog.CreateSaveExcelFileDialog())
			{
				// Falls back to the Personal folder and switches to the current file's folder only
				// when that folder still exists, so a stale path does not open the dialog in a
				// missing directory.
				openFileDialogEx.InitialDirectory = DEFAULT_PATH;
				openFileDialogEx.FileName = System.IO.Path.GetFileName(ExportFilePath.Value);
				if (!ExportFilePath.Value.IsEmpty())
				{
					if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(ExportFilePath.Value)))
					{
						openFileDialogEx.InitialDirectory = System.IO.Path.GetDirectoryName(ExportFilePath.Value);
					}
					openFileDialogEx.FilterIndex = 1;
				}

				if (openFileDialogEx.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				{
					return;
				}

				if (!Renrano.Utility.IO.Path.IsEnablePath(openFileDialogEx.FileName))
				{
					return;
				}
				ExportFilePath.Value = openFileDialogEx.FileName;
			}
		}
		catch (Exception ex)
		{
			// Any failure while showing the dialog or reading the path is reported to the user
			// instead of reaching the command pipeline.
			ExceptionTool.Trap_ShowMessage(ex);
		}
	}

	/// <summary>
	/// Same flow as the export picker, but with an open dialog, so the template file is expected to
	/// exist; the result goes into FormatFilePath, which in turn feeds the OK command's enabled
	/// state.
	/// </summary>
	private void _event_open_format_file_path()
	{
		try
		{
			using (var openFileDialogEx = FileDialog.CreateOpenExcelFileDialog())
			{
				openFileDialogEx.InitialDirectory = DEFAULT_PATH;
				// Only the file name is preset; the folder comes from InitialDirectory just below.
				openFileDialogEx.FileName = System.IO.Path.GetFileName(FormatFilePath.Value);
				if (!FormatFilePath.Value.IsEmpty())
				{
					if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(FormatFilePath.Value)))
					{
						openFileDialogEx.InitialDirectory = System.IO.Path.GetDirectoryName(FormatFilePath.Value);
					}
					openFileDialogEx.FilterIndex = 1;
				}

				if (openFileDialogEx.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				{
					return;
				}

				if (!Renrano.Utility.IO.Path.IsEnablePath(openFileDialogEx.FileName))
				{
					return;
				}
				FormatFilePath.Value = openFileDialogEx.FileName;
			}
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
	}

	/// <summary>
	/// Opens the attribute picker with single selection and appends each chosen attribute, turned
	/// into its view name, to the alternative-library columns; cancelling changes nothing.
	/// </summary>
	private void _event_add_attribute()
	{
		try
		{
			var exclude_attributes = _get_exclude_attributes();
			var CanUseBottomAttribute = true;
			var CanUseTopAttribute = true;
			var CanNotUseTopAttribute = true;
			var isCanMultipleAttributesSelection = false;
			// Combines the fixed attribute names with _usual_attributes, so in batch mode the
			// attributes passed to the constructor are offered too.
			var additional_attributes = _get_additional_attributes();
			var searchStr = string.Empty;
			var hiddenCheckBox = false;
			var addSearchSubStr = true;
			var mounted = false;

			using (var dialog = new SelectLibraryAttributeDialog(
				new SelectLibraryAttributeDialog.Option(
					CanUseBottomAttribute,
					CanUseTopAttribute,
					CanNotUseTopAttribute,
					isCanMultipleAttributesSelection,
					additional_attributes,
					searchStr,
					hiddenCheckBox,
					addSearchSubStr,
					mounted
					)
				)
			)
			{
				// The columns already listed and the names from _get_exclude_attributes are all
				// added to the dialog's CanNotOkAttributes.
				foreach (var att in ExportAttributesForSecondLibrary.Value)
				{
					dialog.ViewModel.CanNotOkAttributes.Add(att);
				}

				foreach (var att in exclude_attributes)
				{
					dialog.ViewModel.CanNotOkAttributes.Add(att);
				}

				if (!dialog.ShowDialog().GetValueOrDefault())
				{
					return;
				}

				// No duplicate check is made here; each Add raises CollectionChanged, which the
				// handler set up in _subscribe forwards as a property notification.
				foreach (var attribute in dialog.ViewModel.GetSelectionAttributes())
				{
					ExportAttributesForSecondLibrary.Value.Add(_convert_attribute_view_name(attribute.Name));
				}
			}
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
	}

	/// <summary>
	/// Removes each selected name from the column list; Remove drops only the first equal entry, so
	/// a name listed twice keeps one copy per selection.
	/// </summary>
	private void _event_del_attribute()
	{
		try
		{
			if (!SelectedAttributes.Value.Any()) return;

			// The loop runs over the selection array, not over the collection, so removing items
			// while iterating is allowed.
			foreach (var listbox_select_attribute in SelectedAttributes.Value)
			{
				ExportAttributesForSecondLibrary.Value.Remove(listbox_select_attribute);
			}
		}
		catch (Exception ex)
		{
			ExceptionTool.Trap_ShowMessage(ex);
		}
	}

	#endregion

	#region Helper

	/// <summary>
	/// Maps an attribute's internal name to the name shown in the column list, which is the form
	/// CanNotOkAttributes is filled with.
	/// </summary>
	private string _convert_attribute_view_name(string name)
	{
		return DefinitionedAttribute.ToViewName(name);
	}
	
	/// <summary>
	/// Attributes that must never be added as columns; currently just the lock attribute's view
	/// name.
	/// </summary>
	private List<string> _get_exclude_attributes()
	{
		return new List<string>()//絶対表示されたくないもの
			{
				DefinitionedAttribute.IsLocked.ViewName
			};
	}
	
	/// <summary>
	/// The HashSet drops duplicates between the fixed names and _usual_attributes, but its order is
	/// not guaranteed, so the returned list has no set order.
	/// </summary>
	private List<string> _get_additional_attributes()
	{
		var cache = new HashSet<string>()
			{
				DefinitionedAttribute.Item.ViewName,
				DefinitionedAttribute.Quantity.ViewName,
				DefinitionedAttribute.Reference.ViewName,
				DefinitionedAttribute.Value.ViewName,
				DefinitionedAttribute.ExportBom.ViewName,
				DefinitionedAttribute.OutputBom.ViewName,
				DefinitionedAttribute.Link.ViewName,
				DefinitionedAttribute.CCM.ViewName,
				DefinitionedAttribute.Workspace.ViewName,
				DefinitionedAttribute.CCMComponentLink.ViewName,
				DefinitionedAttribute.FootprintFileName_Top.ViewName,
				DefinitionedAttribute.FootprintFileName_Bottom.ViewName
			};

		cache.AddRange(_usual_attributes);

		return cache.ToList();
	}

	#endregion

	#region System

	/// <summary>
	/// Copies a single-export setting into the properties; a property whose setting value is empty
	/// keeps its default so that _load_ui can fill it later.
	/// </summary>
	private void _load_property(ExcelBomSetting setting)
	{
		var before = setting;

		if (!before.FormatFilePath.IsEmpty())
		{
			this.FormatFilePath.Value = before.FormatFilePath;
		}

		if (!before.ExportPath.IsEmpty())
		{
			ExportFilePath.Value = _get_path(before.ExportPath);
		}
		else
		{
			// Left empty so that _load_ui can fill in the remembered path; the constructor
			// normalizes it afterwards.
			ExportFilePath.Value = string.Empty;
		}

		IsCountNoMountParts.Value = before.IsCountNoMountLibrary;
		IsExportNoMountLibrary.Value = before.IsExportNoMountLibrary;
		IsGroupingSameAttribute.Value = before.IsGroupingSameAttribute;
		IsGroupingViewFormatListing.Value = before.IsGroupingViewFormatListing;
		IsExportPCB.Value = before.IsExportPCB;
		IsUpdateAttribute.Value = before.IsUpdateAttribute;
		IsUpdateLinkedPCBAttribute.Value = before.IsUpdateLinkedPcbAttribute;
		// Finds the linked PCB by the AssignSheet ID of each entry in LinkablePCBs; when nothing
		// matches, including an empty list, LinkedPCB becomes null.
		LinkedPCB.Value = LinkablePCBs.Value.FirstOrDefault(pcb => pcb.AssignSheet.ID == before.LinkedPcbId);
		IsUpdateConditionalAttribute.Value = before.IsUpdateConditionalAttribute;
		IsRefreshPartMatchID.Value = before.IsRefreshPartMatchID;
		IsFetchSecretAttribute.Value = before.IsFetchSecretAttribute;
		IsUseLatestAttribute.Value = before.IsUseLatestAttribute;
		IsExportSecondLibrary.Value = before.IsExportAlternativeLibrary;
		// Appends to the collection that already exists, so the instance that _subscribe later
		// watches stays the same; it starts empty, so this adds exactly the stored columns.
		ExportAttributesForSecondLibrary.Value.AddRange(before.ExportColumnsForAlternativeLibrary);

		// Taken from Parts.UseCcm2IO rather than from the setting, so the CCM option always
		// mirrors the current parts configuration when the dialog opens.
		UseCCM.Value = Parts.UseCcm2IO;
	}

	/// <summary>
	/// Same mapping as the single-export overload, except that an empty export path is built at
	/// once by _get_path instead of being left for the cache.
	/// </summary>
	private void _load_property(ExportSchematicsExcelBomSetting setting)
	{
		var before = setting;

		if (!before.FormatFilePath.IsEmpty())
		{
			this.FormatFilePath.Value = before.FormatFilePath;
		}

		if (!before.ExportPath.IsEmpty())
		{
			ExportFilePath.Value = _get_path(before.ExportPath);
		}
		else
		{
			// For an empty value, _get_path returns the Personal folder, the project-based name
			// and the .xls extension.
			ExportFilePath.Value = _get_path(ExportFilePath.Value);
		}

		IsCountNoMountParts.Value = before.IsCountNoMountLibrary;
		IsExportNoMountLibrary.Value = before.IsExportNoMountLibrary;
		IsGroupingSameAttribute.Value = before.IsGroupingSameAttribute;
		IsGroupingViewFormatListing.Value = before.IsGroupingViewFormatListing;
		IsExportPCB.Value = before.IsExportPCB;
		IsUpdateAttribute.Value = before.IsUpdateAttribute;
		IsUpdateLinkedPCBAttribute.Value = before.IsUpdateLinkedPcbAttribute;
		LinkedPCB.Value = LinkablePCBs.Value.FirstOrDefault(pcb => pcb.AssignSheet.ID == before.LinkedPcbId);
		IsUpdateConditionalAttribute.Value = before.IsUpdateConditionalAttribute;
		IsRefreshPartMatchID.Value = before.IsRefreshPartMatchID;
		IsFetchSecretAttribute.Value = before.IsFetchSecretAttribute;
		IsUseLatestAttribute.Value = before.IsUsedLatestAttribute;
		IsExportSecondLibrary.Value = before.IsExportAlternativeLibrary;
		ExportAttributesForSecondLibrary.Value.AddRange(before.ExportColumnsForAlternativeLibrary);

		UseCCM.Value = Parts.UseCcm2IO;

	}

	/// <summary>
	/// Fills only paths that are still empty, so values from the setting win over cached ones; a
	/// missing cache or a failed read leaves both paths as they are.
	/// </summary>
	private void _load_ui()
	{
		var cache = Cache.Load(UiTag);

		if (cache == null) return;

		try
		{
			if (FormatFilePath.Value.IsEmpty())
			{
				FormatFilePath.Value = cache.GetMetaValue("FormatFilePath").OrDefault(string.Empty);
			}
			if (ExportFilePath.Value.IsEmpty())
			{
				ExportFilePath.Value = cache.GetMetaValue("ExportFilePath").OrDefault(string.Empty);
			}
		}
		catch { }
	}

	/// <summary>
	/// Writes both paths under the same keys _load_ui reads, so the next single-export dialog
	/// starts from them; a missing cache means nothing is saved, and errors are ignored.
	/// </summary>
	private void _save_ui()
	{
		var cache = Cache.Load(UiTag);

		if (cache == null) return;

		try
		{
			cache.SetMetaValue("FormatFilePath", FormatFilePath.Value);
			cache.SetMetaValue("ExportFilePath", ExportFilePath.Value);
			cache.Save();
		}
		catch { }

	}

	/// <summary>
	/// Keeps only the folder and extension of the given path and builds the file name from the
	/// project name plus a fixed suffix. Example: with project Board.prj and path C:\Out\bom.xlsx
	/// the result is C:\Out\Board-&lt;suffix&gt;.xlsx; with an empty path it is
	/// &lt;Personal&gt;\Board-&lt;suffix&gt;.xls.
	/// </summary>
	private string _get_path(string path)
	{
		const string ANOTHER_NAME = "回路番号&部品配置";

		const string ANOTHER_EXTENSION = ".xls";

		var name = string.Empty;

		var folder = string.Empty;

		var extension = ANOTHER_EXTENSION;

		if (_core != null)
		{
			name = _core.ProjectName;
		}

		try
		{
			// For an empty path the extension stays .xls and the folder stays empty, which leads
			// to the Personal folder below.
			if (!path.IsEmpty())
			{
				extension = System.IO.Path.GetExtension(path);

				folder = System.IO.Path.GetDirectoryName(path);
			}

			// Removes any directory and extension from the project name, so Board.prj becomes
			// Board; with no core the name stays empty.
			name = System.IO.Path.GetFileNameWithoutExtension(name);
		}
		catch { }

		// A path with no directory part, such as bom.xlsx, also ends up here, and the file goes to
		// the Personal folder.
		if (folder.IsEmpty())
		{
			folder = DEFAULT_PATH;
		}

		// Without a data core there is no project name, so the file name is just the suffix with
		// no leading dash.
		if (_core == null)
		{
			return folder + @"\" + ANOTHER_NAME + extension;
		}

		// The project name is sanitized before use, since it becomes part of a file name.
		return folder + @"\" + Renrano.Utility.IO.Path.SanitizeFileName(name) + @"-" + ANOTHER_NAME + extension;

	}

	#endregion

}
