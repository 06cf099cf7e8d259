/*
 * Backs the batch export settings dialog. It keeps an editable list of view items built from a
 * BatchSetting, and writes that list back to the model only when apply runs, either from the apply
 * command or from an export run that has unsaved changes. Loading waits until
 * AssignSheetNameProvider has a non-null value. At that point each stored setting has its target
 * sheets reconciled, is wrapped in a view item, and has its name recorded in the name set that add
 * and paste draw unique names from. Commands for add, delete, rename, reorder, copy, paste, import
 * and export edit the list, and most are enabled only while an item is selected. Each selection
 * change publishes the selected setting through SelectSettingItems, and an export run validates
 * that setting before handing it to the callback given at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;

using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility.Dialog;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Data.Extension;

namespace Renrano.UI.Dialog
{
    internal sealed class BatchSettingViewModel : UserControlLibrary.AbstractReactivePropertyViewModel
    {
        /// <summary>
        /// 適用ボタン
        /// </summary>
        public ReactiveCommand ApplySettingCommand { get; private set; }

        /// <summary>
        /// 一括出力実行ボタン
        /// </summary>
        public ReactiveCommand ExecuteBatchExportCommand { get; private set; }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        public ReactiveCommand CancelCommand { get; private set; }

        /// <summary>
        /// 追加ボタン
        /// </summary>
        public ReactiveCommand AddCommand { get; private set; }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        public ReactiveCommand DeleteCommand { get; private set; }

        /// <summary>
        /// 名前変更ボタン
        /// </summary>
        public ReactiveCommand RenameCommand { get; private set; }

        /// <summary>
        /// 編集ボタン
        /// </summary>
        public ReactiveCommand EditCommand { get; private set; }

        /// <summary>
        /// 上へコマンド
        /// </summary>
        public ReactiveCommand MoveUpCommand { get; private set; }

        /// <summary>
        /// 下へコマンド
        /// </summary>
        public ReactiveCommand MoveDownCommand { get; private set; }

        /// <summary>
        /// コピーコマンド
        /// </summary>
        public ReactiveCommand CopyCommand { get; private set; }

        /// <summary>
        /// 貼り付けコマンド
        /// </summary>
        public ReactiveCommand PasteCommand { get; private set; }

        /// <summary>
        /// インポート
        /// </summary>
        public ReactiveCommand ImportCommand { get; private set; }

        /// <summary>
        /// エクスポート
        /// </summary>
        public ReactiveCommand ExportCommand { get; private set; }

        /// <summary>
        /// Receives raw key events; _event_key_press maps Delete, F2, Ctrl+C, Ctrl+V, Insert and
        /// Ctrl+N onto the same handlers the buttons use.
        /// </summary>
        public ReactiveCommand<KeyEventArgs> KeyPressCommand { get; private set; }

        /// <summary>
        /// 選択された項目
        /// </summary>
        public ReactiveProperty<BatchSettingItemCollectionViewItem> SelectedItem { get; private set; }

        /// <summary>
        /// Multi-selection list typed as object; delete acts only on the entries that are
        /// BatchSettingItemCollectionViewItem, and ignores any other objects.
        /// </summary>
        public ReactiveCollection<object> SelectedItems { get; private set; }

        /// <summary>
        /// 一括出力設定の一覧
        /// </summary>
        public ReactiveCollection<BatchSettingItemCollectionViewItem> BatchSettingCollections { get; private set; }

        /// <summary>
        /// 選択中の一括出力項目
        /// </summary>
        public ReactiveProperty<BatchSettingItemCollection> SelectSettingItems { get; private set; }

        /// <summary>
        /// 出力先シートを取得するためのプロバイダー
        /// </summary>
        public ReactiveProperty<IAssignableSheetProvider> AssignableSheetProvider { get; private set; }

        /// <summary>
        /// シート名を取得するためのプロバイダー
        /// </summary>
        public ReactiveProperty<IAssignSheetNameProvider> AssignSheetNameProvider { get; private set; }

        /// <summary>
        /// 出力設定ビルドアーグを取得するためのプロバイダー
        /// </summary>
        public ReactiveProperty<IAssignableProjectInfoProvider> AssignableProjectInfoProvider { get; private set; }

        /// <summary>
        /// 貼り付け用設定
        /// </summary>
        public ReactiveProperty<BatchSettingItemCollection> CopySettingItemCollection { get; private set; }

        /// <summary>
        /// 一括出力実行ボタンの可視性をどうするか
        /// </summary>
        public ReactiveProperty<Visibility> ExecuteBatchExportVisibility { get; private set; }

        /// <summary>
        /// この設定を適用するフラグ
        /// この設定は、設定を一時的に保持し、main画面が勝手に変更出来ないように、キャンセルやプロジェクトを閉じるしたときのみ反映させる設定
        /// </summary>
        public bool NeedApplySetting { get; private set; }

        /// <summary>
        /// Model the list is loaded from in _load_setting and overwritten by _apply_changed;
        /// nothing else in this class writes to it.
        /// </summary>
        private BatchSetting _org_batch_setting;

        /// <summary>
        /// 名前が一つでも被ったら警告出して戻す
        /// </summary>
        private HashSet<string> _name_hash;

        /// <summary>
        /// Model適用に使用するコールバック
        /// </summary>
        private Action<BatchSettingItemCollection> _update_callback;

        /// <summary>
        /// The constructor sets and subscribes to properties and commands without creating them, so
        /// it relies on them already existing when its body runs; operation is kept only for the
        /// export run to call.
        /// </summary>
        internal BatchSettingViewModel(BatchSetting batch_setting, Action<BatchSettingItemCollection> operation)
        {
            _org_batch_setting = batch_setting;
            _name_hash = new HashSet<string>();
            _update_callback = operation;
            _initialize_property_value();
            _subscribe();
        }

        /// <summary>
        /// Returns true when the name is not in the set. The set uses the default string comparer,
        /// so the check is exact and case-sensitive, and before loading, when the set is empty,
        /// every name passes.
        /// </summary>
        public bool IsValidateName(string name)
        {
            return !_name_hash.Contains(name);
        }

        /// <summary>
        /// Builds each command's enabled state from SelectedItem, BatchSettingCollections or
        /// CopySettingItemCollection, so those must already be created by _create_property;
        /// otherwise the Select calls here would run on null.
        /// </summary>
        protected override void _create_command()
        {
            // 適用コマンド
            ApplySettingCommand = new ReactiveCommand().AddTo(_cd);
            // 一括出力実行コマンド
            ExecuteBatchExportCommand = SelectedItem.Select(item => _can_execute_batch_export(item)).ToReactiveCommand().AddTo(_cd);
            // キャンセルコマンド
            CancelCommand = new ReactiveCommand().AddTo(_cd);

            // 追加コマンド
            AddCommand = new ReactiveCommand().AddTo(_cd);
            // 削除コマンド
            DeleteCommand = SelectedItem.Select(item => _can_delete(item)).ToReactiveCommand().AddTo(_cd);
            // 名前を変更コマンド
            RenameCommand = SelectedItem.Select(item => _can_rename(item)).ToReactiveCommand().AddTo(_cd);
            // 編集コマンド
            EditCommand = SelectedItem.Select(item => _can_edit(item)).ToReactiveCommand().AddTo(_cd);
            // 上へコマンド
            MoveUpCommand = SelectedItem.CombineLatest(BatchSettingCollections.CollectionChangedAsObservable(), (x, y) => _can_move_up(x)).ToReactiveCommand().AddTo(_cd);
            // 下へコマンド
            MoveDownCommand = SelectedItem.CombineLatest(BatchSettingCollections.CollectionChangedAsObservable(), (x, y) => _can_move_down(x)).ToReactiveCommand().AddTo(_cd);
            // コピーコマンド
            CopyCommand = SelectedItem.Select(item => _can_copy(item)).ToReactiveCommand().AddTo(_cd);
            // 貼り付けコマンド
            PasteCommand = CopySettingItemCollection.Select(item => _can_paste(item)).ToReactiveCommand().AddTo(_cd);
            // キーイベント取得コマンド
            KeyPressCommand = new ReactiveCommand<KeyEventArgs>().AddTo(_cd);
            // インポート
            ImportCommand = new ReactiveCommand().AddTo(_cd);
            // エクスポート
            ExportCommand = SelectedItem.Select(item => _can_export(item)).ToReactiveCommand().AddTo(_cd);
        }


        /// <summary>
        /// Every property here starts with a default value (null, an empty collection or
        /// Visibility's default); the real values arrive later from outside or from _load_setting.
        /// </summary>
        protected override void _create_property()
        {
            // 選択中アイテム
            SelectedItem = new ReactiveProperty<BatchSettingItemCollectionViewItem>().AddTo(_cd);
            // 一括出力設定の一覧
            BatchSettingCollections = new ReactiveCollection<BatchSettingItemCollectionViewItem>().AddTo(_cd);
            SelectedItems = new ReactiveCollection<object>().AddTo(_cd);
            // 選択中の一括出力項目
            SelectSettingItems = new ReactiveProperty<BatchSettingItemCollection>().AddTo(_cd);
            // 出力先シートを取得するためのプロバイダー
            AssignableSheetProvider = new ReactiveProperty<IAssignableSheetProvider>().AddTo(_cd);
            // シート名を取得するためのプロバイダー
            AssignSheetNameProvider = new ReactiveProperty<IAssignSheetNameProvider>().AddTo(_cd);
            // 出力設定ビルドアーグを取得するためのプロバイダー
            AssignableProjectInfoProvider = new ReactiveProperty<IAssignableProjectInfoProvider>().AddTo(_cd);
            // Holds a deep clone made by copy, and PasteCommand is enabled only while this is
            // non-null.
            CopySettingItemCollection = new ReactiveProperty<BatchSettingItemCollection>().AddTo(_cd);
            // Starts as Collapsed through _initialize_property_value, and becomes Visible only
            // once a provider reporting IsRealEntity arrives.
            ExecuteBatchExportVisibility = new ReactiveProperty<Visibility>().AddTo(_cd);
        }

        /// <summary>
        /// Runs after the properties exist, so the export button is hidden until the sheet name
        /// provider shows it.
        /// </summary>
        private void _initialize_property_value()
        {
            ExecuteBatchExportVisibility.Value = Visibility.Collapsed;
        }

        /// <summary>
        /// Wires each command to its handler; CancelCommand has no handler here, so any reaction to
        /// it has to come from whoever binds it.
        /// </summary>
        private void _subscribe()
        {
            // 適用コマンドを実行したときの処理
            ApplySettingCommand.Subscribe(_event_apply_setting);
            // 一括出力実行コマンドを実行したときの処理
            ExecuteBatchExportCommand.Subscribe(_event_execute_batch_export);
            // 追加コマンドを実行したときの処理
            AddCommand.Subscribe(_event_add);
            // 削除コマンドを実行したときの処理
            DeleteCommand.Subscribe(_event_delete);
            // 名前を変更コマンドを実行したときの処理
            RenameCommand.Subscribe(_event_rename);
            // 編集コマンドを実行したときの処理
            EditCommand.Subscribe(_event_edit);
            // 上へコマンドを実行したときの処理
            MoveUpCommand.Subscribe(_event_move_up);
            // 下へコマンドを実行したときの処理
            MoveDownCommand.Subscribe(_event_move_down);
            // コピーコマンドを実行したときの処理
            CopyCommand.Subscribe(_event_copy);
            // 貼り付けコマンドを実行したときの処理
            PasteCommand.Subscribe(_event_paste);
            // キーイベントを取得したときの処理
            KeyPressCommand.Subscribe(_event_key_press);
            ImportCommand.Subscribe(_event_import);
            ExportCommand.Subscribe(_event_export);
            // 選択中アイテムが変更したときの処理
            SelectedItem.Subscribe(item => {
                // Each selection change, including a change to null, goes through _event_edit,
                // which keeps SelectSettingItems in step with the selected entry.
                _event_selected_item_changed();
            });
            // A ReactiveProperty emits its current value on subscribe, which is null at first, so
            // nothing loads until a provider is actually assigned.
            AssignSheetNameProvider.Subscribe(provider => {
                // Only ever switches the export button on; nothing in this class sets it back to
                // Collapsed.
                if (provider is not null && provider.IsRealEntity == true)
                {
                    ExecuteBatchExportVisibility.Value = Visibility.Visible;
                }
                if (AssignSheetNameProvider.Value is not null)
                {
                    // Runs again for every later non-null provider, each time reloading the list
                    // from _org_batch_setting and discarding any unapplied edits in the list.
                    _load_setting();
                }
            });
        }

        private void _load_setting()
        {
            // Order matters: sheets are reconciled first, then the list and name set are rebuilt,
            // and only then is the edit-tracking subscription made, so the load's own Clear and
            // AddRange do not mark the dialog as edited. That subscription sets IsEdit on any list
            // change, and also whenever an item already loaded or added later raises IsEdit true.
            // An exception anywhere leaves the list in whatever state it reached, with no message
            // shown.
            try
            {
                // まず、適用済みモデルを外に出し、OnViewのモデルに適用
                foreach (var model in _org_batch_setting.Settings)
                {
                    // Adjusts TargetSheet on the stored models themselves, before they are
                    // wrapped, so the view items see the corrected sheets.
                    _validation_model(model);
                }
                BatchSettingCollections.Clear();
                BatchSettingCollections.AddRange(_org_batch_setting.Settings.Select(setting => new BatchSettingItemCollectionViewItem(setting)));
                // Replaces the set rather than adding to it, so names from a previous load do not
                // linger; duplicate stored names collapse into one entry.
                _name_hash = new HashSet<string>(BatchSettingCollections.Select(item => item.Name.Value));

                var first = BatchSettingCollections.FirstOrDefault();
                if (first is not null)
                {
                    // With an empty setting list the selection stays as it was, and the
                    // selection-dependent commands stay disabled.
                    SelectedItem.Value = first;
                }

                // モデルの更新をみつけたら
                Observable.Merge(BatchSettingCollections.CollectionChangedAsObservable().Select(_ => Unit.Default),
                BatchSettingCollections.ObserveAddChanged().Select(item => item.IsEdit.Where(x => x).Select(_ => Unit.Default)).Merge().Select(_ => Unit.Default),
                BatchSettingCollections.Select(item => item).Select(item => item.IsEdit.Where(x => x).Select(_ => Unit.Default)).Merge().Select(_ => Unit.Default)).Subscribe(_ => {
                    // モデル更新したフラグをいれる
                    IsEdit.Value = true;
                });
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Like the other _can_ checks below, this gates a command only on something being
        /// selected; each is re-run every time SelectedItem changes.
        /// </summary>
        private bool _can_execute_batch_export(BatchSettingItemCollectionViewItem item)
        {
            if (item == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Enables delete for the single selection, although _event_delete itself acts on
        /// SelectedItems.
        /// </summary>
        private bool _can_delete(BatchSettingItemCollectionViewItem item)
        {
            if (item == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rename only needs a selection; the name itself is checked elsewhere through
        /// IsValidateName.
        /// </summary>
        private bool _can_rename(BatchSettingItemCollectionViewItem item)
        {
            if (item == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copy is gated on SelectedItem, but _event_copy reads SelectSettingItems, which
        /// _event_edit sets from the same selection.
        /// </summary>
        private bool _can_copy(BatchSettingItemCollectionViewItem item)
        {
            if (item == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Depends on the clipboard property rather than the selection, so paste is enabled
        /// whenever a copy exists, even with nothing selected.
        /// </summary>
        private bool _can_paste(BatchSettingItemCollection item)
        {
            if (item == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gates the edit button; selection changes call _event_edit directly, without going
        /// through this check.
        /// </summary>
        private bool _can_edit(BatchSettingItemCollectionViewItem item)
        {
            if (item == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// MoveUpCommand combines this check with list change notifications, because an item's
        /// index can change while the selection stays the same. No value comes out until both the
        /// selection and the list have emitted at least once.
        /// </summary>
        private bool _can_move_up(BatchSettingItemCollectionViewItem item)
        {
            if (item == null)
            {
                return false;
            }
            // 一番上の対象は動かせない
            if (BatchSettingCollections.IndexOf(item) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// For a list of 3, index 2 gives 3 &gt;= 3 and is blocked, while index 1 gives 2 and is
        /// allowed.
        /// </summary>
        private bool _can_move_down(BatchSettingItemCollectionViewItem item)
        {
            if (item == null)
            {
                return false;
            }
            // 一番下の対象は動かせない
            if (BatchSettingCollections.IndexOf(item) + 1 >= BatchSettingCollections.Count)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Export writes only the selected setting, so a selection is the only thing it needs.
        /// </summary>
        private bool _can_export(BatchSettingItemCollectionViewItem item)
        {
            if (item == null)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// NeedApplySetting is set only after _apply_changed returns; if it throws, the flag keeps
        /// its old value and the error is shown instead.
        /// </summary>
        private void _event_apply_setting()
        {
            try
            {
                _apply_changed();
                NeedApplySetting = true;
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// A run goes through these steps in order: confirm unsaved changes, apply them, validate
        /// the selected setting, and only if validation returns nothing, pass it to the callback.
        /// </summary>
        private void _event_execute_batch_export()
        {
            try
            {
                // The command is already disabled with no selection; this also covers the handler
                // being reached some other way.
                if (SelectedItem.Value is null)
                {
                    return;
                }
                // 変更があれば、確認
                if (_is_modified() && MessageDialog.Show(LM.GetResource(LM.Message.C00190), MessageDialog_CaptionType.Question, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
                {
                    return;
                }
                // 変更があれば、適用
                if (_is_modified())
                {
                    // Reached only after the user answered OK, because a Cancel answer returned in
                    // the check above.
                    _event_apply_setting();
                }

                // バリデーションして、一つでも「確認推奨」がでたら中止して、報告。「致命的な問題」が出たら中止して、報告
                var all_reports = SelectedItem.Value.OrgItem.GetErrorOrWarningValidationReport().ToArray();
                // Any report at all stops the run, whatever the levels of its issues; the callback
                // is reached only with an empty report list.
                if (all_reports.Any())
                {
                    _show_validation_error_reports(all_reports);
                    return;
                }
                
                // A null callback is skipped, so the run then ends without doing anything further.
                _update_callback?.Invoke(SelectedItem.Value.OrgItem);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Lists one row per issue across all reports, showing the export file type description,
        /// the setting name and the issue message, with the issue level chosen as the row's caption
        /// type.
        /// </summary>
        private void _show_validation_error_reports((BatchSettingItem item, IValidationReport report)[] reports)
        {
            // The using declaration disposes the dialog when this method returns, which is after
            // the modal ShowDialog has closed.
            using var message_dialog = RenranoModule.UIDialog.CreateMessageListDialog();
            message_dialog.ResetColumns();
            message_dialog.TopMessage = Renrano_.Message(LM.Message.C00541);
            message_dialog.AddColumn(LM.GetResource("no"), double.NaN);
            message_dialog.AddColumn(LM.GetResource("setting name"), double.NaN);
            message_dialog.AddColumn(LM.GetResource("message"), double.NaN);

            foreach (var (item, report) in reports)
            {
                foreach (var issue in report.Issues)
                {
                    // Starts as null and is always set by one of the cases below before use,
                    // because every other level leaves through continue.
                    MessageCaptionType caption_type = null;
                    switch (issue.Level)
                    {
                        case ValidationLevel.Info:
                            caption_type = MessageCaptionType.Information;
                            break;
                        case ValidationLevel.Warning:
                            caption_type = MessageCaptionType.Warning;
                            break;
                        case ValidationLevel.Error:
                            caption_type = MessageCaptionType.Error;
                            break;
                        default:
                            // An unknown level hits a debug break and skips just that issue, so
                            // the row is left out rather than shown with no caption.
                            Renrano.Utility.Debug.Setting.Break();
                            continue;
                    }

                    // Each row passes its three values in the same order as the columns added
                    // above.
                    message_dialog.AddMessage(caption_type, new[] { item.ExportFileType.ToDescription(), item.SettingName, issue.Message });
                }
            }
            message_dialog.ShowDialog();            
        }

        /// <summary>
        /// Inserts a new empty setting right after the selection, and its unique name is reserved
        /// in _name_hash at the moment it is created.
        /// </summary>
        private void _event_add()
        {
            try
            {
                var name = _create_new_setting_name();
                // IndexOf returns -1 when nothing is selected, so index + 1 becomes 0 and the new
                // item goes to the top of the list.
                int index = BatchSettingCollections.IndexOf(SelectedItem.Value);
                var add_item = new BatchSettingItemCollection(name);
                var add_value = new BatchSettingItemCollectionViewItem(add_item);
                // The insert raises a list change, which sets IsEdit through the subscription made
                // in _load_setting.
                BatchSettingCollections.Insert(index + 1, add_value);

                // UIが反映しだい、そのアイテムを選択状態にする
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    // Application.Current must be non-null when this is queued, and the selection
                    // change itself runs later on the UI thread.
                    SelectedItem.Value = add_value;
                }));
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Asks for confirmation, with one message for a single item and another that lists every
        /// name for several, then removes the items and moves the selection just above the first
        /// removed position.
        /// </summary>
        private void _event_delete()
        {
            try
            {
                // Reads the multi-selection rather than SelectedItem, so every highlighted entry
                // is removed together.
                var array = SelectedItems.OfType<BatchSettingItemCollectionViewItem>().ToArray();
                if (array.Length == 1)
                {
                    var selected = array.First();
                    if (MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.C00067), selected.Name.Value), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                    {
                        return;
                    }
                }
                else if (array.Length > 1)
                {
                    if (MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.C00192), string.Join(",", array.Select(item => item.Name.Value))), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                    {
                        return;
                    }
                }
                // Taken before any removal, while the indexes are still valid. Example: removing
                // the items at 2 and 4 gives 1, and after removal the item at index 1, just above
                // the first removed one, gets selected.
                int shortest_index = array.Min(item => BatchSettingCollections.IndexOf(item)) - 1;
                foreach (var item in array)
                {
                    BatchSettingCollections.Remove(item);
                    _name_hash.Remove(item.Name.Value);
                }
                // Clears the published setting so no removed model stays exposed through
                // SelectSettingItems.
                SelectSettingItems.Value = null;                

                // A result of -1 means the top item was removed, and then no new selection is
                // made.
                if (shortest_index < 0)
                {
                    return;
                }
                if (BatchSettingCollections.Count < shortest_index)
                {
                    return;
                }
                // SelectedItem changing here also runs _event_edit, which sets SelectSettingItems
                // again from the new selection.
                SelectedItem.Value = BatchSettingCollections.At(shortest_index);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }

        }

        /// <summary>
        /// Only puts the item into rename mode; the name is then changed through the view item's
        /// own editing.
        /// </summary>
        private void _event_rename()
        {
            try
            {
                // A null selection throws here, and the exception goes to Trap_ShowMessage.
                SelectedItem.Value.IsInEditMode.Value = true;
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Runs on every selection change through _event_selected_item_changed. A null selection
        /// returns early and leaves SelectSettingItems unchanged.
        /// </summary>
        private void _event_edit()
        {
            try
            {
                var selected = SelectedItem.Value;
                if (selected == null)
                {
                    return;
                }
                // Publishes the selected entry's underlying model, which is also what copy clones
                // and what the export run validates.
                SelectSettingItems.Value = selected.OrgItem;
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Relies on _can_move_up having blocked the top item; the Move raises a list change that
        /// re-evaluates both move commands.
        /// </summary>
        private void _event_move_up()
        {
            try
            {
                var index = BatchSettingCollections.IndexOf(SelectedItem.Value);
                BatchSettingCollections.Move(index, index - 1);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _event_move_down()
        {
            try
            {
                var index = BatchSettingCollections.IndexOf(SelectedItem.Value);
                // The mirror of the move up handler, relying on _can_move_down to block the last
                // item, for which index + 1 would be out of range.
                BatchSettingCollections.Move(index, index + 1);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _event_copy()
        {
            try
            {
                // The deep clone keeps the copy independent of later edits to the source; a null
                // SelectSettingItems throws, and the exception goes to Trap_ShowMessage.
                CopySettingItemCollection.Value = SelectSettingItems.Value.DeepClone();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Inserts a renamed clone of the copied setting right after the selection, or at the top
        /// when nothing is selected, in the same way as add.
        /// </summary>
        private void _event_paste()
        {
            try
            {
                if (CopySettingItemCollection.Value != null)
                {
                    var name = _create_new_setting_name();
                    int index = BatchSettingCollections.IndexOf(SelectedItem.Value);
                    // Cloned again on each paste, so repeated pastes of one copy produce separate
                    // models.
                    var add_item = CopySettingItemCollection.Value.DeepClone();
                    // Overwrites the copied name with a fresh unique one, so a paste never
                    // duplicates an existing name.
                    add_item.SettingName = name;
                    var add_value = new BatchSettingItemCollectionViewItem(add_item);
                    BatchSettingCollections.Insert(index + 1, add_value);

                    // UIが反映しだい、そのアイテムを選択状態にする
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        SelectedItem.Value = add_value;
                    }));
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Modifier state comes from the Keyboard class at the time of handling, not from the event
        /// arguments.
        /// </summary>
        private void _event_key_press(KeyEventArgs e)
        {
            try
            {
                switch (e.Key)
                {
                    case Key.Delete:
                        if (SelectedItem.Value != null)
                        {
                            _event_delete();
                        }
                        break;
                    case Key.F2:
                        if (SelectedItem.Value != null)
                        {
                            _event_rename();
                        }
                        break;
                    // Ctrl+C needs a selection, while Ctrl+V does not, because _event_paste checks
                    // the clipboard value itself.
                    case Key.C:
                        if (SelectedItem.Value != null && (Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                        {
                            _event_copy();
                        }
                        break;
                    case Key.V:
                        if ((Keyboard.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                        {
                            _event_paste();
                        }
                        break;
                    case Key.Insert:
                    case Key.N:
                        // Insert adds on its own, and N adds only together with Ctrl, because N
                        // without Ctrl makes the first part false. Neither key adds while the
                        // selected item is in rename mode.
                        if (!((Keyboard.Modifiers & ModifierKeys.Control) != ModifierKeys.Control && e.Key == Key.N) && !(SelectedItem.Value?.IsInEditMode.Value ?? false))
                        {
                            _event_add();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }

        }

        private void _event_selected_item_changed()
        {
            // Routes every selection change through the edit handler, so selecting an item and
            // pressing edit have the same effect.
            _event_edit();
        }

        /// <summary>
        /// Opens a file through the importer, reconciles the imported setting's sheets, and inserts
        /// it after the selection as a new view item.
        /// </summary>
        private void _event_import()
        {
            try
            {
                // A null result ends the import with no change to the list and no message.
                var create_setting = new ModelImporter<BatchSettingItemCollection>(FileDialog.CreateOpenBatchExportListFileDialog).Import();
                if (create_setting == null)
                {
                    return;
                }
                var index = BatchSettingCollections.IndexOf(SelectedItem.Value);

                // Applies the same sheet reconciliation that loading uses, so imported target
                // sheets match the current provider.
                _validation_model(create_setting);

                var add_item = new BatchSettingItemCollectionViewItem(create_setting);
                // The imported setting keeps its own name, which is not added to _name_hash.
                BatchSettingCollections.Insert(index + 1, add_item);

                // UIが反映しだい、そのアイテムを選択状態にする
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    SelectedItem.Value = add_item;
                }));
                // The information message is shown before the queued selection of the new item
                // runs.
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.I00695), MessageDialog_CaptionType.Information);

            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }

        }

        /// <summary>
        /// Saves the selected setting through the exporter; a false result means nothing is
        /// reported.
        /// </summary>
        private void _event_export()
        {
            try
            {
                // A null selection throws here, though ExportCommand is disabled in that case.
                var export_setting = SelectedItem.Value.OrgItem;
                var result = new ModelExporter<BatchSettingItemCollection>(FileDialog.CreateSaveBatchExportListFileDialog).Export(export_setting);
                if (!result)
                {
                    return;
                }
                RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.I00567), MessageDialog_CaptionType.Information);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Tries the string table entry first and then Setting1, Setting2 and so on; HashSet.Add
        /// both tests for a name and reserves it. Example: if the table name and Setting1 are both
        /// taken, the result is Setting2, already added to the set.
        /// </summary>
        private string _create_new_setting_name()
        {
            var format = "Setting{0}";
            string name = StringTable.GetString(24757);
            for (int i = 1; !_name_hash.Add(name); i++)
            {
                name = string.Format(format, i);
            }
            return name;
        }

        /// <summary>
        /// Adjusts TargetSheet on each item of the model in place. With no sheet name provider it
        /// changes nothing; otherwise the provider's IsRealEntity decides which of the two rules
        /// below applies.
        /// </summary>
        private void _validation_model(BatchSettingItemCollection model)
        {
            if (model is null)
            {
                return;
            }
            if (AssignSheetNameProvider.Value is null)
            {
                return;
            }
            bool need_recalculate_target_sheet = true;
            if (AssignSheetNameProvider.Value is not null)
            {
                // A provider that is a real entity means stored sheets are checked for validity;
                // otherwise stored sheets are treated as stale.
                need_recalculate_target_sheet = !AssignSheetNameProvider.Value.IsRealEntity;
            }

            // 実体ファイルじゃない場合、一括出力実行が押せないため、実体情報扱いにする
            // シート割り当てを照合して、削除されている場合付け直し
            if (need_recalculate_target_sheet)
            {
                foreach (var item in model.Items)
                {
                    // Only items pointing at a real-entity sheet are reassigned; null targets and
                    // other targets are kept.
                    if (item.TargetSheet?.IsRealEntity == true)
                    {
                        item.TargetSheet = AssignableSheetProvider.Value?.GetAssignableSheet(item.ExportFileType.Scope).FirstOrDefault();
                    }
                }
            }
            else
            {
                foreach (var item in model.Items)
                {
                    // nullの場合、または有効な場合はそのまま
                    bool use_old = (item.TargetSheet is null) || (AssignSheetNameProvider.Value?.IsValid(item.TargetSheet) ?? false);
                    // それ以外は今の出てるシートの先頭
                    if (!use_old)
                    {
                        // The replacement is the first sheet assignable for the item's export
                        // scope, or null when there is none or no sheet provider is set.
                        item.TargetSheet = AssignableSheetProvider.Value?.GetAssignableSheet(item.ExportFileType.Scope).FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// 適用ボタンが押されたときの処理
        /// </summary>
        private void _apply_changed()
        {
            // @note void modelでも、Selectのシーケンスはつぶれるので、ClearしてからAddRangeすること
            _org_batch_setting.Settings.Clear();
            // Writes the list back in display order, so reordering, additions and deletions reach
            // the BatchSetting only at this point.
            _org_batch_setting.Settings.AddRange(BatchSettingCollections.Select(c => c.OrgItem));
        }

        /// <summary>
        /// 一括設定でモデルが更新されたかどうかを取得
        /// </summary>
        /// <returns></returns>
        private bool _is_modified()
        {
            // IsEdit comes from the base class and is set to true by the subscription in
            // _load_setting; nothing in this class sets it back to false.
            return IsEdit.Value;
        }
    }
}
