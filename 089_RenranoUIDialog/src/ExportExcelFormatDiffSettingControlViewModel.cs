/*
 * Backs the settings panel for exporting an Excel comparison between two revisions. Reactive
 * properties hold the format and export paths, the option flags, the ordered list of diff
 * attributes and the before/after revision pair, and commands act on them. One constructor fills
 * them from an ExcelDiffSetting, the revision history and cached paths. The other, for batch
 * settings, fills them from an ExportSchematicsExcelDiffSetting with three fixed revision targets
 * and a list of used attribute names. Both constructors run the loaders, then rebuild the export
 * path through _get_path, then attach the handlers in _subscribe; Save writes only the two paths
 * back to the UI cache.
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
using Renrano.Interface.UI;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using static Renrano.Utility.Dialog.FileDialog;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Attribute = Renrano.UI.Dialog.PartsObjects.Attribute;
using Column = Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory.Column;

namespace Renrano.UI.Dialog
{
    /// <summary> 
    /// シェマEXCEL比較結果のエクスポートの設定画面のViewModelです。 
    /// </summary>
    internal sealed class ExportExcelFormatDiffSettingControlViewModel : AbstractReactivePropertyViewModel
    {
        /// <summary>
        /// 書式設定ファイルのパスを取得します。
        /// </summary>
        public ReactiveProperty<string> FormatFilePath { get; private set; }

        /// <summary>
        /// 比較結果のパスを取得します。
        /// </summary>
        public ReactiveProperty<string> ExportFilePath { get; private set; }

        /// <summary>
        /// 簡易設定を使用するかの状態を取得します。
        /// </summary>
        public ReactiveProperty<bool> UseSimpleSetting { get; private set; }

        /// <summary>
        /// 詳細設定を使用するかの状態を取得します。
        /// </summary>
        public ReactiveProperty<bool> UseDetailSetting { get; private set; }

        /// <summary>
        /// 比較する基板データのコンボボックスアイテムを取得します。
        /// </summary>
        public RevisionItemBase[] ComparisonRecordItems { get; private set; }

        /// <summary>
        /// 比較元のリビジョンを取得します。
        /// </summary>
        public ReactiveProperty<RevisionItemBase> BeforeRecord { get; private set; }

        /// <summary>
        /// 比較先のリビジョンを取得します。
        /// </summary>
        public ReactiveProperty<RevisionItemBase> AfterRecord { get; private set; }

        /// <summary>
        /// カラムのアイテムを取得します
        /// </summary>
        public Column[] Columns { get; private set; }

        /// <summary>
        /// 差分抽出対象の属性を取得します。
        /// </summary>
        public ReactiveCollection<DiffAttributeViewItem> DiffAttributes { get; private set; }

        /// <summary>
        /// 選択されている属性を取得します。
        /// </summary>
        public ReactiveProperty<DiffAttributeViewItem> SelectedAttribute { get; private set; }

        /// <summary>
        /// 選択されている属性を取得します。
        /// </summary>
        public ReactiveProperty<DiffAttributeViewItem[]> SelectedAttributes { get; private set; }

        /// <summary>
        /// 部品未実装も含むかの状態を取得します。
        /// </summary>
        public ReactiveProperty<bool> IsCountNoMountParts { get; private set; }

        /// <summary>
        /// 比較結果に未実装回路部品ライブラリも含むかの状態を取得します。
        /// </summary>
        public ReactiveProperty<bool> IsExportNoMountLibrary { get; private set; }

        /// <summary>
        /// 比較区分が同じものをまとめるのかの状態を取得します。
        /// </summary>
        public ReactiveProperty<bool> IsGroupingSameAttribute { get; private set; }

        /// <summary>
        /// 比較結果を並び替えて出力するのかの状態を取得します。
        /// </summary>
        public ReactiveProperty<bool> IsGroupingViewFormatListing { get; private set; }

        /// <summary>
        /// 部品に回路部品が割り当てられている場合は差分抽出を行うかの状態を取得します。
        /// </summary>
        public ReactiveProperty<bool> IsExportPCB { get; private set; }

        /// <summary>
        /// 差分のない回路部品ライブラリを出力するかの状態を取得します。
        /// </summary>
        public ReactiveProperty<bool> IsExportNoDiffLibrary { get; private set; }

        /// <summary>
        /// 片方にしかなく片方になければ
        /// 空欄ではなくキーワードにするかの状態
        /// </summary>
        public ReactiveProperty<string> ResultReplaceKeyWord { get; private set; }

        /// <summary>
        /// CCMに部品DBを使用するかの状態を取得します。
        /// </summary>
        public ReactiveProperty<bool> UseCCM { get; private set; }

        /// <summary>
        /// 秘匿化されている属性を取得するかの状態を取得します。
        /// </summary>
        public ReactiveProperty<bool> IsFetchSecretAttribute { get; private set; }

        /// <summary>
        /// チラ見せ設定されている属性を取得します。
        /// </summary>
        public ReactiveProperty<bool> IsUseLatestAttribute { get; private set; }

        /// <summary>
        /// 変換ファイルパスを開くコマンド
        /// </summary>
        public ReactiveCommand OpenExportFilePathCommand { get; private set; }

        /// <summary>
        /// 書式設定ファイルパスを開くコマンド
        /// </summary>
        public ReactiveCommand OpenFormatFilePathCommand { get; private set; }

        /// <summary>
        /// 属性を追加するコマンド
        /// </summary>
        public ReactiveCommand AddAttributeCommand { get; private set; }

        /// <summary>
        /// 属性を削除するコマンド
        /// </summary>
        public ReactiveCommand DelAttributeCommand { get; private set; }

        /// <summary>
        /// Replaces DiffAttributes with the attributes of the revision compare option after the
        /// user confirms. It does nothing when no option is held, which is the case after the batch
        /// constructor.
        /// </summary>
        public ReactiveCommand CopyFromRevisionCompareOptionCommand { get; private set; }

        /// <summary>
        /// 属性の順序を上にするコマンド
        /// </summary>
        public ReactiveCommand MoveUpCommand { get; private set; }

        /// <summary>
        /// 属性の順序を下にするコマンド
        /// </summary>
        public ReactiveCommand MoveDownCommand { get; private set; }

        /// <summary>
        /// 比較元に一つ前のリビジョンを設定するコマンド
        /// </summary>
        public ReactiveCommand SelecteBeforePairCommand { get; private set; }

        /// <summary>
        /// 比較先に一つ後のリビジョンを設定するコマンド
        /// </summary>
        public ReactiveCommand SelecteAfterPairCommand { get; private set; }

        /// <summary>
        /// OKコマンド
        /// </summary>
        public ReactiveCommand OKCommand { get; private set; }

        /// <summary>
        /// Cancelコマンド
        /// </summary>
        public ReactiveCommand CancelCommand { get; private set; }

        /// <summary>
        /// 一括設定か状態を取得します。
        /// </summary>
        public bool IsBatchSetting => _isBatchSetting;

        /// <summary> 
        /// 標準フォルダをドキュメントにします。 
        /// </summary>
        private static string DEFAULT_PATH => System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).ToString();

        /// <summary> 
        /// UIのタグを取得します。 
        /// </summary>
        private string UiTag => GetType().FullName;

        /// <summary>
        /// True only when the second (batch) constructor was used. It lets OKCommand accept an
        /// empty export path and selects which revision records are built.
        /// </summary>
        private readonly bool _isBatchSetting;
        /// <summary>
        /// Stays null unless the current application is an IRenranoApplication whose current data
        /// core is an IDataCore; _get_path then builds the file name without a project name.
        /// </summary>
        private IDataCore _currentIDataCore;
        /// <summary>
        /// Attribute names that _get_additional_attributes adds to its fixed list. It is empty in
        /// non-batch mode.
        /// </summary>
        private string[] _usedAttributes;
        /// <summary>
        /// Set only by the first constructor and read by _set_revision_records,
        /// GetDiffAttributesFromRevisionCompareOption and the copy command; it stays null for batch
        /// settings.
        /// </summary>
        private RevisionCompareOption _revisionCompareOption;

        /// <summary>
        /// EXCEL変換設定のViewModelを初期化します。
        /// </summary>
        /// <param name="setting">対象の設定</param>
        /// <param name="revision_history">リビジョン履歴</param>
        public ExportExcelFormatDiffSettingControlViewModel(ExcelDiffSetting setting, RevisionHistorySettingModel revision_history)
        {
            // Empty here, so the attribute dialog offers only the fixed additional attributes.
            _usedAttributes = [];
            _isBatchSetting = false;

            // _currentIDataCore stays null when the application is not an IRenranoApplication. In
            // that case _get_path leaves out the project name.
            if (System.Windows.Application.Current is IRenranoApplication qApp) _currentIDataCore = qApp.IRenranoWindow.CurrentIDataCoreBase as IDataCore;
            // Must be assigned before _load_property, because _set_revision_records reads
            // RevisionMarkColumnKey from this option to build each record item.
            _revisionCompareOption = revision_history.CompareOption;
            _load_property(setting, revision_history);
            // Runs after _load_property so that cached paths only fill values that the setting
            // left empty.
            _load_ui();

            // Rebuilds the export path so its file name follows the project-based naming rule.
            // This also covers a path that _load_ui took from the cache; the directory and
            // extension of the current value are kept.
            ExportFilePath.Value = _get_path(ExportFilePath.Value);
            // Handlers are attached only after all values are loaded, so the loading steps above
            // do not reach the command handlers. Without this call none of the commands would do
            // anything.
            _subscribe();
        }

        /// <summary>
        /// EXCEL変換設定のViewModelを初期化します。
        /// </summary>
        /// <param name="setting">対象の設定</param>
        /// <param name="used_attributes">使用されているすべての属性</param>
        public ExportExcelFormatDiffSettingControlViewModel(
            ExportSchematicsExcelDiffSetting setting,
            IEnumerable<string> used_attributes)
        {
            // Materialised once, so the enumerable passed in is read only here and not on every
            // attribute dialog.
            _usedAttributes = used_attributes.ToArray();
            _isBatchSetting = true;

            if (System.Windows.Application.Current is IRenranoApplication qApp) _currentIDataCore = qApp.IRenranoWindow.CurrentIDataCoreBase as IDataCore;
            // Unlike the first constructor, this one does not read cached paths and never sets
            // _revisionCompareOption.
            _load_property(setting);

            ExportFilePath.Value = _get_path(ExportFilePath.Value);
            _subscribe();
        }

        /// <summary> 
        /// データを保存します。 
        /// </summary>
        public void Save()
        {
            // Only the format and export paths reach the UI cache; the flags and attributes are
            // not written here.
            _save_ui();
        }

        /// <summary>
        /// リビジョン比較設定から差分抽出対象となる属性を取得します。
        /// </summary>
        /// <returns></returns>
        public List<DiffAttribute> GetDiffAttributesFromRevisionCompareOption()
        {
            // Reads the option stored by the first constructor; the batch constructor leaves
            // _revisionCompareOption unset.
            return _revisionCompareOption.DiffAttributes;
        }

        /// <summary>
        /// コマンドを作成します。
        /// </summary>
        protected override void _create_command()
        {
            OpenFormatFilePathCommand = new ReactiveCommand().AddTo(_cd);
            OpenExportFilePathCommand = new ReactiveCommand().AddTo(_cd);
            AddAttributeCommand = new ReactiveCommand().AddTo(_cd);
            // Enabled only while at least one attribute is selected. SelectedAttributes raises its
            // latest value on subscribe, so the empty initial array disables the command from the
            // start.
            DelAttributeCommand = SelectedAttributes.Select(_ => SelectedAttributes.Value.Any()).ToReactiveCommand().AddTo(_cd);
            CopyFromRevisionCompareOptionCommand = new ReactiveCommand().AddTo(_cd);
            // CombineLatest emits only after both sources have emitted, and
            // CollectionChangedAsObservable emits only on a change. Until the list first changes,
            // the command therefore keeps the initial can-execute state given by
            // ToReactiveCommand. After that, the rule is re-evaluated on every selection change
            // and every list change.
            MoveUpCommand = SelectedAttributes.CombineLatest(DiffAttributes.CollectionChangedAsObservable(), (selected, _) =>
            {
                if (selected is null || !selected.Any()) return false;

                // 先頭を選択しているか
                var first = DiffAttributes.FirstOrDefault();
                if (first is null) return false;
                // Disabling the command while the first item is selected keeps every index passed
                // to Move in _event_move_up at 0 or above.
                if (selected.Contains(first)) return false;


                return true;
            }).ToReactiveCommand().AddTo(_cd);
            // Mirror of MoveUpCommand: it is disabled for an empty selection, an empty list, or a
            // selection that includes the last item.
            MoveDownCommand = SelectedAttributes.CombineLatest(DiffAttributes.CollectionChangedAsObservable(), (selected, _) =>
            {
                if (selected is null || !selected.Any()) return false;

                // 末尾を選択しているか
                var last = DiffAttributes.LastOrDefault();
                if (last is null) return false;
                // Keeps index + 1 in _event_move_down within the list.
                if (selected.Contains(last)) return false;

                return true;
            }).ToReactiveCommand().AddTo(_cd);
            // Enabled only in simple-setting mode and when BeforeRecord is not the first item.
            // ComparisonRecordItems is read when the rule is evaluated, so it sees the array set
            // by the loaders. While the array is empty, the first item and BeforeRecord are both
            // null and the command is disabled.
            SelecteBeforePairCommand = UseSimpleSetting.CombineLatest(BeforeRecord, (use_simple_setting, before_record) =>
            {
                if (!use_simple_setting) return false;

                // 先頭のレコード
                var firstRecord = ComparisonRecordItems.FirstOrDefault();
                // Reference comparison; with items [R0, R1, R2, C] and BeforeRecord R0 the command
                // is disabled, because R0 has no predecessor.
                if (before_record == firstRecord) return false;

                return true;
            }).ToReactiveCommand().AddTo(_cd);
            // Enabled only in simple-setting mode and when AfterRecord is not the last item, so
            // _event_select_after_pair always finds an item at index + 1.
            SelecteAfterPairCommand = UseSimpleSetting.CombineLatest(AfterRecord, (use_simple_setting, afeter_record) =>
            {
                if (!use_simple_setting) return false;

                // 最後のレコード
                var lastRecord = ComparisonRecordItems.LastOrDefault();
                // With items [R0, R1, R2, C] and AfterRecord C, the pair cannot shift further and
                // the command is disabled.
                if (afeter_record == lastRecord) return false;

                return true;
            }).ToReactiveCommand().AddTo(_cd);
            // Requires a format path in all cases. Non-batch mode also requires an export path: a
            // format path with an empty export path enables OK only in batch mode.
            OKCommand = FormatFilePath.CombineLatest(ExportFilePath, (format_path, export_path) =>
            {
                if (format_path.IsEmpty()) return false;
                if (IsBatchSetting == false)
                {
                    if (export_path.IsEmpty()) return false;
                }

                return true;
            }).ToReactiveCommand().AddTo(_cd);
            CancelCommand = new ReactiveCommand().AddTo(_cd);
        }

        /// <summary>
        /// プロパティを作成します。
        /// </summary>
        protected override void _create_property()
        {
            FormatFilePath = new ReactiveProperty<string>().AddTo(_cd);
            ExportFilePath = new ReactiveProperty<string>().AddTo(_cd);
            UseSimpleSetting = new ReactiveProperty<bool>().AddTo(_cd);
            UseDetailSetting = new ReactiveProperty<bool>().AddTo(_cd);
            // Starts empty rather than null, so the can-execute rules above can call
            // FirstOrDefault before the records are loaded.
            ComparisonRecordItems = Array.Empty<RevisionItemBase>();
            BeforeRecord = new ReactiveProperty<RevisionItemBase>().AddTo(_cd);
            AfterRecord = new ReactiveProperty<RevisionItemBase>().AddTo(_cd);
            DiffAttributes = new ReactiveCollection<DiffAttributeViewItem>().AddTo(_cd);
            SelectedAttribute = new ReactiveProperty<DiffAttributeViewItem>().AddTo(_cd);
            // The initial value is an empty array, not null, so DelAttributeCommand can call Any()
            // on the first value. DistinctUntilChanged uses the array's default equality, which
            // for arrays is reference equality, so assigning a new array with the same items still
            // notifies.
            SelectedAttributes = new ReactiveProperty<DiffAttributeViewItem[]>(Array.Empty<DiffAttributeViewItem>(), ReactivePropertyMode.DistinctUntilChanged | ReactivePropertyMode.RaiseLatestValueOnSubscribe).AddTo(_cd);
            IsCountNoMountParts = new ReactiveProperty<bool>().AddTo(_cd);
            IsExportNoMountLibrary = new ReactiveProperty<bool>().AddTo(_cd);
            IsGroupingSameAttribute = new ReactiveProperty<bool>().AddTo(_cd);
            IsGroupingViewFormatListing = new ReactiveProperty<bool>().AddTo(_cd);
            IsExportPCB = new ReactiveProperty<bool>().AddTo(_cd);
            IsExportNoDiffLibrary = new ReactiveProperty<bool>().AddTo(_cd);
            ResultReplaceKeyWord = new ReactiveProperty<string>().AddTo(_cd);
            UseCCM = new ReactiveProperty<bool>().AddTo(_cd);
            IsFetchSecretAttribute = new ReactiveProperty<bool>().AddTo(_cd);
            IsUseLatestAttribute = new ReactiveProperty<bool>().AddTo(_cd);
        }

        /// <summary>
        /// 購読メソッドを登録します。
        /// </summary>
        private void _subscribe()
        {
            FormatFilePath.Subscribe(_event_changed_format_file_path);
            ExportFilePath.Subscribe(_event_changed_export_file_path);
            UseSimpleSetting.Subscribe(_event_changed_use_simple_setting);
            UseDetailSetting.Subscribe(_event_changed_use_detail_setting);
            BeforeRecord.Subscribe();
            AfterRecord.Subscribe();
            DiffAttributes.CollectionChangedAsObservable().Subscribe();
            SelectedAttribute.Subscribe(_event_changed_selected_attribute);
            SelectedAttributes.Subscribe(_event_changed_selected_attributes);
            IsCountNoMountParts.Subscribe(_event_changed_is_count_no_mount);
            IsExportNoMountLibrary.Subscribe(_event_changed_is_export_no_mount);
            IsGroupingSameAttribute.Subscribe(_event_changed_is_grouping_same_attribute);
            IsGroupingViewFormatListing.Subscribe(_event_changed_is_grouping_view_format_listing);
            IsExportPCB.Subscribe(_event_changed_is_export_pcb);
            IsExportNoDiffLibrary.Subscribe(_event_changed_is_export_no_diff_library);
            ResultReplaceKeyWord.Subscribe();
            UseCCM.Subscribe(_event_changed_use_ccm);
            IsFetchSecretAttribute.Subscribe(_event_changed_is_fetch_secret_attribute);
            IsUseLatestAttribute.Subscribe(_event_changed_is_use_latest_attribute);
            // The command handlers are attached here; each reads the current property values when
            // it runs.
            OpenExportFilePathCommand.Subscribe(_event_open_export_file_path);
            OpenFormatFilePathCommand.Subscribe(_event_open_format_file_path);
            AddAttributeCommand.Subscribe(_event_add_attribute);
            DelAttributeCommand.Subscribe(_event_del_attribute);
            CopyFromRevisionCompareOptionCommand.Subscribe(_event_copy_from_revision_compare_option);
            MoveUpCommand.Subscribe(_event_move_up);
            MoveDownCommand.Subscribe(_event_move_down);
            SelecteBeforePairCommand.Subscribe(_event_select_before_pair);
            SelecteAfterPairCommand.Subscribe(_event_select_after_pair);
            OKCommand.Subscribe(_event_ok);
            CancelCommand.Subscribe(_event_cancel);
        }

        #region イベント

        /// <summary>
        /// 書式設定ファイルのパスが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="format_file_path">パス</param>
        private void _event_changed_format_file_path(string format_file_path)
        {
        }

        /// <summary>
        /// エクスポートファイルのパスが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="format_file_path">パス</param>
        private void _event_changed_export_file_path(string format_file_path)
        {
        }

        /// <summary>
        /// 簡易設定を使用するかが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="use_simple_setting">is_modified</param>
        private void _event_changed_use_simple_setting(bool use_simple_setting)
        {
        }

        /// <summary>
        /// 詳細設定を使用するかが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="use_detail_setting">is_modified</param>
        private void _event_changed_use_detail_setting(bool use_detail_setting)
        {
        }

        /// <summary>
        /// 部品未実装も含むかが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="is_count_no_mount">is_modified</param>
        private void _event_changed_is_count_no_mount(bool is_count_no_mount)
        {
        }

        /// <summary>
        /// 比較結果に未実装回路部品ライブラリも含むかが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="is_export_no_mount">is_modified</param>
        private void _event_changed_is_export_no_mount(bool is_export_no_mount)
        {
        }

        /// <summary>
        /// 比較区分が同じものをまとめるかが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="is_grouping">is_modified</param>
        private void _event_changed_is_grouping_same_attribute(bool is_grouping)
        {
        }

        /// <summary>
        /// 比較結果を並び替えて出力するかが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="is_listing">is_modified</param>
        private void _event_changed_is_grouping_view_format_listing(bool is_listing)
        {
        }

        /// <summary>
        /// 部品に回路部品が割り当てられている場合は差分抽出を行うかが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="is_export_pcb">is_modified</param>
        private void _event_changed_is_export_pcb(bool is_export_pcb)
        {
        }

        /// <summary>
        /// 差分のない回路部品ライブラリを出力するかが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="is_update_attribute">is_modified</param>
        private void _event_changed_is_export_no_diff_library(bool is_update_attribute)
        {
        }

        /// <summary>
        /// 属性が選択された時に実行される処理を行います。
        /// </summary>
        /// <param name="attribute">属性</param>
        private void _event_changed_selected_attribute(DiffAttributeViewItem attribute)
        {
        }

        /// <summary>
        /// 属性が選択された時に実行される処理を行います。
        /// </summary>
        /// <param name="attributes">属性</param>
        private void _event_changed_selected_attributes(IEnumerable<DiffAttributeViewItem> attributes)
        {
        }

        /// <summary>
        /// 部品DBを使用するかが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="use_ccm">is_modified</param>
        private void _event_changed_use_ccm(bool use_ccm)
        {
        }

        /// <summary>
        /// 秘匿化されている属性を取得するかが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="is_fetch_secret_attribute">is_modified</param>
        private void _event_changed_is_fetch_secret_attribute(bool is_fetch_secret_attribute)
        {
        }

        /// <summary>
        /// チラ見せ属性を比較対象とするかが変更された時に実行される処理を行います。
        /// </summary>
        /// <param name="is_use_latest_attribute">is_modified</param>
        private void _event_changed_is_use_latest_attribute(bool is_use_latest_attribute)
        {
        }

        /// <summary>
        /// エクスポートファイルを開く時に実行される処理を行います。
        /// </summary>
        private void _event_open_export_file_path()
        {
            try
            {
                // The dialog is disposed at the end of the using block, whether or not a file was
                // chosen.
                using (var dialog = FileDialog.CreateSaveExcelFileDialog())
                {
                    dialog.InitialDirectory = DEFAULT_PATH;
                    dialog.FileName = Path.GetFileName(ExportFilePath.Value);

                    // Defaults to the Documents folder. When a path is already set and its
                    // directory still exists, the dialog opens there instead, with the current
                    // file name prefilled.
                    if (!ExportFilePath.Value.IsEmpty())
                    {
                        if (System.IO.Directory.Exists(Path.GetDirectoryName(ExportFilePath.Value)))
                            dialog.InitialDirectory = Path.GetDirectoryName(ExportFilePath.Value);

                        // Filter 1 is selected only when a path was already present.
                        dialog.FilterIndex = 1;
                    }

                    // Cancelling leaves ExportFilePath unchanged.
                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;

                    // A name rejected by IsEnablePath is dropped without a message, and the
                    // previous path is kept.
                    if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
                        return;

                    // The chosen name is stored as picked; unlike at construction, it is not
                    // passed through _get_path.
                    ExportFilePath.Value = dialog.FileName;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 書式設定ファイルを開く時に実行される処理を行います。
        /// </summary>
        private void _event_open_format_file_path()
        {
            try
            {
                // Same flow as the export dialog, using an open dialog for an existing Excel file.
                // The result goes to FormatFilePath.
                using (OpenFileDialogEx dialog = FileDialog.CreateOpenExcelFileDialog())
                {
                    dialog.InitialDirectory = DEFAULT_PATH;
                    dialog.FileName = Path.GetFileName(FormatFilePath.Value);

                    if (!FormatFilePath.Value.IsEmpty())
                    {
                        if (System.IO.Directory.Exists(Path.GetDirectoryName(FormatFilePath.Value)))
                            dialog.InitialDirectory = Path.GetDirectoryName(FormatFilePath.Value);

                        dialog.FilterIndex = 1;
                    }

                    if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                        return;

                    if (!Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
                        return;

                    FormatFilePath.Value = dialog.FileName;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 属性追加を行います。
        /// </summary>
        private void _event_add_attribute()
        {
            try
            {
                // Names returned here, together with the names already in DiffAttributes, are
                // added to CanNotOkAttributes so the dialog will not accept them. This stops the
                // lock attribute and any duplicate from being added through this path.
                var exclude_attributes = _get_exclude_attributes();
                var show_partner_attribute = true;
                var filter_by_partner_attribute = true;
                var show_no_mounting_attibute = true;
                var display_mounting_attribute = false;
                var additional_attributes = _get_additional_attributes();
                var schematic_library_value = string.Empty;
                var hide_empty_column = false;
                // Passes true for ignore_secret_flag, as the option's parameter name states.
                // Together with the other literals, this fixes the dialog's setup for this panel.
                var ignore_secret_flag = true;
                var show_image_column = false;

                using (var selectLibraryAttributeDialog = new SelectLibraryAttributeDialog(
                    new SelectLibraryAttributeDialog.Option(
                        show_partner_attribute,
                        filter_by_partner_attribute,
                        show_no_mounting_attibute,
                        display_mounting_attribute,
                        additional_attributes,
                        schematic_library_value,
                        hide_empty_column,
                        ignore_secret_flag,
                        show_image_column)
                    ))
                {

                    // Existing entries hold view names, and the excluded lock attribute is also a
                    // view name, so both lists match the names the dialog compares against.
                    foreach (var item in DiffAttributes)
                    {
                        selectLibraryAttributeDialog.ViewModel.CanNotOkAttributes.Add(item.AttributeName.Value);
                    }

                    foreach (var item in exclude_attributes)
                    {
                        selectLibraryAttributeDialog.ViewModel.CanNotOkAttributes.Add(item);
                    }

                    // A result of false or null both count as a cancel and leave DiffAttributes
                    // unchanged.
                    if (selectLibraryAttributeDialog.ShowDialog() != true)
                        return;

                    foreach (Attribute item in selectLibraryAttributeDialog.ViewModel.GetSelectionAttributes())
                    {
                        // Items added from the dialog always enter as DifferenceDetector, never as
                        // UniqueKey.
                        DiffAttributes.Add(new DiffAttributeViewItem(_convert_attribute_view_name(item.Name), DiffAttribute.AttributeType.DifferenceDetector));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 属性削除を行います。
        /// </summary>
        private void _event_del_attribute()
        {
            try
            {
                // Returns early on an empty selection, so the index handling below always runs
                // with at least one item removed.
                if (!SelectedAttributes.Value.Any()) return;

                // 選択するインデックスの退避
                var index = DiffAttributes.IndexOf(SelectedAttribute.Value);

                // 選択されているアイテムを削除
                foreach (var item in SelectedAttributes.Value)
                {
                    // The index of the focused item (SelectedAttribute) is taken before this loop.
                    // After all selected items are removed, that old index and the new count
                    // decide which remaining item gets the focus through GetSelectedIndex and At.
                    DiffAttributes.Remove(item);
                }

                // 選択するインデックスの計算
                index = Renrano.Utility.Math.Instance.GetSelectedIndex(index, DiffAttributes.Count);

                // 選択
                SelectedAttribute.Value = DiffAttributes.At(index);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }

        }

        /// <summary>
        /// リビジョン比較設定と同期します。
        /// </summary>
        private void _event_copy_from_revision_compare_option()
        {
            try
            {
                // Null for batch settings, so the copy does nothing there and shows no
                // confirmation.
                if (_revisionCompareOption is null) return;

                // ユーザーに実行確認
                if (MessageDialog.Show(Renrano_.Message((LM.Message)571), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes) return;

                // リビジョン比較設定に設定されている差分抽出対象属性を算出
                DiffAttributes.Clear();
                // The list was cleared first, so the result is an exact copy of the option's
                // attributes in their order, not a merge with the previous entries.
                foreach (var item in _revisionCompareOption.DiffAttributes)
                {
                    DiffAttributes.Add(new DiffAttributeViewItem(item));
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }

        }

        /// <summary>
        /// 選択された属性の順序を変更する処理を行います。
        /// </summary>
        private void _event_move_up()
        {
            try
            {
                // A null selection does nothing. Items in the selection that are no longer in the
                // list are dropped by the Intersect below.
                if (SelectedAttributes.Value is null) return;

                var move_items = DiffAttributes.ToList();
                // The HashSet gives fast membership checks. OfType also skips null entries in the
                // selection array.
                var move_selected_items = new HashSet<DiffAttributeViewItem>(move_items.Intersect(SelectedAttributes.Value.OfType<DiffAttributeViewItem>().ToList()));
                // Iterates a snapshot in list order, top to bottom, so each selected item moves
                // past an unselected neighbour and never past another selected item. Example: [A,
                // B, C] with B and C selected: B moves from 1 to 0 giving [B, A, C], then C moves
                // from 2 to 1 giving [B, C, A].
                foreach (var diff_attribute in move_items.Where(move_selected_items.Contains).ToList())
                {
                    var index = DiffAttributes.IndexOf(diff_attribute);

                    if (index == -1)
                        continue;

                    // The can-execute rule keeps the first item out of the selection, so index - 1
                    // is at least 0. If Move throws anyway, the catch below shows the error.
                    DiffAttributes.Move(index, index - 1);
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }

        }

        /// <summary>
        /// 選択された属性の順序を変更する処理を行います。
        /// </summary>
        private void _event_move_down()
        {
            try
            {
                if (SelectedAttributes.Value is null) return;

                // The snapshot is reversed so items are processed bottom to top. Example: [A, B,
                // C] with A and B selected: B moves from 1 to 2 giving [A, C, B], then A moves
                // from 0 to 1 giving [C, A, B], keeping their relative order.
                var move_items = DiffAttributes.Reverse().ToList();
                var move_selected_items = new HashSet<DiffAttributeViewItem>(move_items.Intersect(SelectedAttributes.Value.OfType<DiffAttributeViewItem>().ToList()));
                foreach (var diff_attribute in move_items.Where(move_selected_items.Contains).ToList())
                {
                    var index = DiffAttributes.IndexOf(diff_attribute);

                    if (index == -1)
                        continue;

                    // MoveDownCommand is disabled while the last item is selected, so index + 1
                    // stays within the list.
                    DiffAttributes.Move(index, index + 1);
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }

        }

        /// <summary>
        /// 比較の基板データのコンボボックスアイテムでひとつ前のものを選択したときに呼び出される処理を行います。
        /// </summary>
        private void _event_select_before_pair()
        {
            try
            {
                // 一つ前を選択
                if (!ComparisonRecordItems.Any()) return;

                // Shifts the pair one step back: the old BeforeRecord becomes AfterRecord.
                // Example: items [R0, R1, R2, R3, C] with BeforeRecord R2 gives index 1, so the
                // pair becomes R1 and R2. If BeforeRecord is not in the array, IndexOf returns -1
                // and the indexer throws, which the catch reports.
                var index = ComparisonRecordItems.ToList().IndexOf(BeforeRecord.Value) - 1;
                // Only BeforeRecord and AfterRecord change here; the IsSelectedAsBefore and
                // IsSelectedAsAfter flags set during loading are left as they were.
                BeforeRecord.Value = ComparisonRecordItems[index];
                AfterRecord.Value = ComparisonRecordItems[index + 1];
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 比較の基板データのコンボボックスアイテムでひとつ後のものを選択したときに呼び出される処理を行います。
        /// </summary>
        private void _event_select_after_pair()
        {
            try
            {
                // 一つ後を選択
                if (!ComparisonRecordItems.Any()) return;

                // Shifts the pair one step forward: the old AfterRecord becomes BeforeRecord.
                // Example: items [R0, R1, R2, C] with AfterRecord R2 gives the pair R2 and C.
                // SelecteAfterPairCommand is disabled while AfterRecord is last, so index + 1
                // exists.
                var index = ComparisonRecordItems.ToList().IndexOf(AfterRecord.Value);
                BeforeRecord.Value = ComparisonRecordItems[index];
                AfterRecord.Value = ComparisonRecordItems[index + 1];
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// OKを押した際に実行される処理を行います
        /// </summary>
        private void _event_ok()
        {
        }

        /// <summary>
        /// キャンセルを押した際に実行される処理を行います
        /// </summary>
        private void _event_cancel()
        {
        }

        #endregion

        /// <summary>
        /// 属性名から属性ビュー名に変換します
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string _convert_attribute_view_name(string name)
        {
            return DefinitionedAttribute.ToViewName(name);
        }

        /// <summary>
        /// 除外する属性名を取得します
        /// </summary>
        /// <returns></returns>
        private List<string> _get_exclude_attributes()
        {
            // The only excluded name is the lock attribute's view name. It is passed to the
            // dialog's CanNotOkAttributes so it can never be chosen.
            return [
                // 部品ロック属性は選択させない
                DefinitionedAttribute.IsLocked.ViewName,
            ];
        }

        /// <summary>
        /// 表示したい属性を取得します
        /// </summary>
        /// <returns></returns>
        private List<string> _get_additional_attributes()
        {
            // Twelve fixed view names, held in a HashSet so that names repeated in _usedAttributes
            // appear only once. The order of the returned list follows the set's enumeration,
            // which is not specified.
            var attributes = new HashSet<string>()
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
                DefinitionedAttribute.FootprintFileName_Bottom.ViewName,
            };
            // In non-batch mode _usedAttributes is empty, so only the twelve fixed names are
            // returned.
            attributes.AddRange(_usedAttributes);
            return attributes.ToList();
        }

        /// <summary>
        /// データを読み込みます。
        /// </summary>
        /// <param name="setting">設定</param>
        /// <param name="revisionHistory">リビジョン履歴</param>
        private void _load_property(ExcelDiffSetting setting, RevisionHistorySettingModel revisionHistory)
        {
            // An empty format path in the setting leaves the property unset, so _load_ui can later
            // fill it from the cache.
            if (!setting.FormatFilePath.IsEmpty())
                FormatFilePath.Value = setting.FormatFilePath;

            // When the setting has no export path, the still-empty property is passed, and
            // _get_path returns the Documents folder with the default extension and the default
            // file name.
            if (!setting.ExportPath.IsEmpty())
                ExportFilePath.Value = _get_path(setting.ExportPath);
            else
                ExportFilePath.Value = _get_path(ExportFilePath.Value);

            // The two flags are always opposite, so exactly one of the simple and detailed modes
            // is active after loading.
            UseSimpleSetting.Value = setting.UseSimpleSetting;
            UseDetailSetting.Value = !setting.UseSimpleSetting;

            IsCountNoMountParts.Value = setting.IsCountNoMountLibrary;
            IsExportNoMountLibrary.Value = setting.IsExportNoMountLibrary;
            IsGroupingSameAttribute.Value = setting.IsGroupingSameAttribute;
            IsGroupingViewFormatListing.Value = setting.IsGroupingViewFormatListing;
            IsExportPCB.Value = setting.IsExportPCB;
            IsExportNoDiffLibrary.Value = setting.IsExportNoDiffLibrary;
            ResultReplaceKeyWord.Value = setting.ResultReplaceKeyword;
            // Comes from the global Parts.UseCcm2IO value, not from the setting.
            UseCCM.Value = Parts.UseCcm2IO;
            IsFetchSecretAttribute.Value = setting.IsFetchSecretAttribute;
            IsUseLatestAttribute.Value = setting.IsUsedLatestAttribute;

            foreach (var item in setting.DiffAttributes)
            {
                // IsUniqueKey maps to UniqueKey and false maps to DifferenceDetector. Entries are
                // appended, so any items already in the list stay in front.
                DiffAttributes.Add(new DiffAttributeViewItem(item.AttributeName, item.IsUniqueKey ? DiffAttribute.AttributeType.UniqueKey : DiffAttribute.AttributeType.DifferenceDetector));
            }

            // Runs last; it needs _revisionCompareOption, which the constructor set before calling
            // this method.
            _set_revision_records(revisionHistory);
        }

        /// <summary>
        /// リビジョン履歴の名前を設定します。
        /// </summary>
        /// <param name="revisionHistory">リビジョン履歴</param>
        private void _set_revision_records(RevisionHistorySettingModel revisionHistory)
        {
            // Each history column becomes a Column built from its key and display text.
            var columns = revisionHistory.Column.Select(column => new Column(column.Key.Key, column.ColumnText)).ToArray();
            // One item per record, in record order, plus a trailing ColumnRevisionItem keyed with
            // the first column's key, or null when there are no columns. The array is therefore
            // always one longer than Records, so index 0 exists even with no records.
            var comparisonRecordItems = revisionHistory.Records.Select(record => new RevisionItemBase(record, _revisionCompareOption.RevisionMarkColumnKey))
            .Concat(new RevisionItemBase[] { new ColumnRevisionItem(revisionHistory.Column.FirstOrDefault()?.Key) })
            .ToArray();

            Columns = columns;
            ComparisonRecordItems = comparisonRecordItems;

            // The default pair is chosen from the record count n.
            var beforeIndex = revisionHistory.Records.Count;
            RevisionItemBase beforeRecord, afterRecord;
            switch (beforeIndex)
            {
                // With no records, both sides point at the single ColumnRevisionItem.
                case 0:
                    beforeRecord = ComparisonRecordItems[0]; afterRecord = ComparisonRecordItems[0];
                    break;
                // With one record, that record is compared with the trailing ColumnRevisionItem at
                // index 1.
                case 1:
                    beforeRecord = ComparisonRecordItems[0]; afterRecord = ComparisonRecordItems[1];
                    break;
                // With n of 2 or more, the last two records are compared. Example: 3 records give
                // items [R0, R1, R2, C]; before is index 1 (R1) and after is index 2 (R2).
                default:
                    beforeRecord = ComparisonRecordItems[beforeIndex - 2]; afterRecord = ComparisonRecordItems[beforeIndex - 1];
                    break;
            }
            BeforeRecord.Value = beforeRecord; AfterRecord.Value = afterRecord;

            // Marks the chosen items so the list can show which record is the before side and
            // which is the after side.
            BeforeRecord.Value.IsSelectedAsBefore.Value = true;
            AfterRecord.Value.IsSelectedAsAfter.Value = true;
        }

        private void _load_property(ExportSchematicsExcelDiffSetting setting)
        {
            // Same property mapping as the other loader. Here attributes are built directly from
            // each DiffAttribute, and the revision items come from the batch targets.
            if (!setting.FormatFilePath.IsEmpty())
                FormatFilePath.Value = setting.FormatFilePath;

            if (!setting.ExportPath.IsEmpty())
                ExportFilePath.Value = _get_path(setting.ExportPath);
            else
                ExportFilePath.Value = _get_path(ExportFilePath.Value);

            UseSimpleSetting.Value = setting.UseSimpleSetting;
            UseDetailSetting.Value = !setting.UseSimpleSetting;

            IsCountNoMountParts.Value = setting.IsCountNoMountLibrary;
            IsExportNoMountLibrary.Value = setting.IsExportNoMountLibrary;
            IsGroupingSameAttribute.Value = setting.IsGroupingSameAttribute;
            IsGroupingViewFormatListing.Value = setting.IsGroupingViewFormatListing;
            IsExportPCB.Value = setting.IsExportPCB;
            IsExportNoDiffLibrary.Value = setting.IsExportNoDiffLibrary;
            ResultReplaceKeyWord.Value = setting.ResultReplaceKeyword;
            UseCCM.Value = Parts.UseCcm2IO;
            IsFetchSecretAttribute.Value = setting.IsFetchSecretAttribute;
            IsUseLatestAttribute.Value = setting.IsUsedLatestAttribute;

            // AddRange appends all attributes in the setting's order.
            DiffAttributes.AddRange(setting.DiffAttributes.Select(attr => new DiffAttributeViewItem(attr)));

            // Builds the fixed batch items and picks the before and after targets from the
            // setting.
            _set_revision_records_for_batch_setting(setting);
        }

        private void _set_revision_records_for_batch_setting(ExportSchematicsExcelDiffSetting setting)
        {
            // A single column with empty key and text, because batch settings have no revision
            // history columns.
            var column = new Column(string.Empty, string.Empty);
            var columns = new Column[] { column };
            // Three fixed items stand for targets rather than concrete records. Their order
            // decides the indexes that _convert_revision_index returns.
            var comparisonItems = new RevisionItemBase[]
            {
                new BaseRevisionItem(),
                new ModifiedRevisionItem(),
                new DefaultRevisionItem(),
            };

            Columns = columns;
            ComparisonRecordItems = comparisonItems;

            // ComparisonRecordItems is assigned first because _convert_revision_index searches it.
            var beforeIndex = _convert_revision_index(setting.BeforeTarget);
            var afterIndex = _convert_revision_index(setting.AfterTarget);

            var beforeRecord = ComparisonRecordItems[beforeIndex];
            var afterRecord = ComparisonRecordItems[afterIndex];
            BeforeRecord.Value = beforeRecord;
            AfterRecord.Value = afterRecord;

            beforeRecord.IsSelectedAsBefore.Value = true;
            afterRecord.IsSelectedAsAfter.Value = true;
        }

        /// <summary>
        /// Maps a RevisionTarget to an index in ComparisonRecordItems by searching it for
        /// ColumnRevisionItem entries. Every result is at least 0. Example: if none of the three
        /// batch items is a ColumnRevisionItem, Latest gives 1, LatestEdited gives 2 and
        /// LatestUnexported falls back to 2.
        /// </summary>
        private int _convert_revision_index(ExportSchematicsExcelDiffSetting.RevisionTarget target_type)
        {
            int beforeIndex;
            switch (target_type)
            {
                case ExportSchematicsExcelDiffSetting.RevisionTarget.Latest:
                    // The index just before the last item that is not a ColumnRevisionItem. A
                    // result of -1 or -2 is raised to 0.
                    beforeIndex = ComparisonRecordItems.ToList().FindLastIndex(a => a is not ColumnRevisionItem) - 1;
                    if (beforeIndex < 0)
                    {
                        beforeIndex = 0;
                    }
                    return beforeIndex;
                case ExportSchematicsExcelDiffSetting.RevisionTarget.LatestEdited:
                    // The index of the last item that is not a ColumnRevisionItem itself. It
                    // becomes 0 when there is none.
                    var differenceFromPreRevision = ComparisonRecordItems.ToList().FindLastIndex(a => a is not ColumnRevisionItem);
                    if (differenceFromPreRevision < 0)
                    {
                        differenceFromPreRevision = 0;
                    }
                    return differenceFromPreRevision;
                case ExportSchematicsExcelDiffSetting.RevisionTarget.LatestUnexported:
                    // The index of the last ColumnRevisionItem.
                    beforeIndex = ComparisonRecordItems.ToList().FindLastIndex(a => a is ColumnRevisionItem);
                    if (beforeIndex < 0)
                    {
                        // Without any ColumnRevisionItem, the last index is used, kept at 0 or
                        // above for an empty array.
                        beforeIndex = System.Math.Max(ComparisonRecordItems.Length - 1, 0);
                    }
                    return beforeIndex;
                // Any other target value selects index 0.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// UIの読込を行います。
        /// </summary>
        private void _load_ui()
        {
            // Without a cache for this type's full name, nothing is loaded.
            if (Cache.Load(UiTag) is not { } cache) return;

            try
            {
                // Only paths that are still empty after _load_property are filled from the cache,
                // so a path from the setting wins over a cached one. A missing meta value becomes
                // an empty string. Any exception is swallowed and leaves the current paths as they
                // are.
                if (FormatFilePath.Value.IsEmpty())
                    FormatFilePath.Value = cache.GetMetaValue(StringTable.GetString(32550)).OrDefault(string.Empty);
                if (ExportFilePath.Value.IsEmpty())
                    ExportFilePath.Value = cache.GetMetaValue(StringTable.GetString(32569)).OrDefault(string.Empty);
            }
            catch { }
        }

        /// <summary>
        /// UIの保存を行います。
        /// </summary>
        private void _save_ui()
        {
            // Without a cache for this type's full name, nothing is saved.
            if (Cache.Load(UiTag) is not { } cache) return;

            try
            {
                // Both paths are set before the single Save call. A failure anywhere in the block
                // is swallowed without a message.
                cache.SetMetaValue(StringTable.GetString(32584), FormatFilePath.Value);
                cache.SetMetaValue(StringTable.GetString(32603), ExportFilePath.Value);
                cache.Save();
            }
            catch { }
        }

        /// <summary>
        /// パスを取得リロケートします。
        /// </summary>
        private string _get_path(string path)
        {
            // Default file name and extension from the string table. The extension is replaced by
            // the given path's extension when a path is passed in.
            var fileName = StringTable.GetString(32618);
            var extension = StringTable.GetString(32611);

            var projectName = string.Empty;
            // The project name is used only when a data core is present.
            if (_currentIDataCore != null)
                projectName = _currentIDataCore.ProjectName;

            var directory = string.Empty;
            try
            {
                // Only the directory and extension of the incoming path survive; its own file name
                // is discarded and rebuilt below. Calling this method on its own result therefore
                // gives the same path back.
                if (!path.IsEmpty())
                {
                    extension = Path.GetExtension(path);
                    directory = Path.GetDirectoryName(path);
                }

                // Strips the extension from the project name, so a project name such as Board1.prj
                // contributes Board1.
                projectName = Path.GetFileNameWithoutExtension(projectName);
            }
            catch { }

            // An empty or unreadable path falls back to the Documents folder.
            if (directory.IsEmpty())
                directory = DEFAULT_PATH;

            // With a data core, the name is the sanitized project name, a joining string-table
            // entry, the default name and the extension. Without one, it is the default name and
            // the extension only.
            if (_currentIDataCore is not null)
                fileName = $"{Renrano.Utility.IO.Path.SanitizeFileName(projectName)}{StringTable.GetString(32637)}{fileName}{extension}";
            else
                fileName = $"{fileName}{extension}";

            // Directory and file name are joined with a separator string taken from the string
            // table. The result is never empty as long as DEFAULT_PATH or the directory is not
            // empty.
            return $"{directory}{StringTable.GetString(32635)}{fileName}";
        }
    }
}
