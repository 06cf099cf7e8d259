/*
 * A view model for editing one batch export setting collection: it wraps each stored export
 * setting in a BatchSettingViewModel3 row, opens the dialogs that add, edit, remove or retarget
 * those rows, and writes every change back to the model. Rows come from the model through
 * LoadSetting or AssignableCheck, which rebuild Items and the key-to-row map and subscribe each
 * row's commands to the handlers here. Each successful edit rewrites _batchSettingModel.Items from
 * the current Items order and sets IsEdit. The common settings object (layer setting, directories)
 * is shared with the edit dialogs. A weak PropertyChanged listener keeps BatchSettingName in step
 * with the model's SettingName until Dispose removes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Utility.Debug;
using Renrano.Data.Force;
using Renrano.Utility.Extension;
using CptUtil = Renrano.Utility.ExceptionTool;
using CptInterface = Renrano.Data.Interface;
using CptType = Renrano.Type;

internal sealed class BatchSettingViewModel2 : AbstractReactivePropertyViewModel
{
    #region メンバ変数
    private ReactiveCommand _addSettingCommand;
    private ReactiveCommand _editLayerSettingCommand;
    private ReactiveProperty<string> _batchSettingName;
    private ReactiveProperty<ReactiveCollection<BatchSettingViewModel3>> _items;
    private ReactiveProperty<CptInterface.IAssignableSheetProvider> _assignableSheetProvider;
    private ReactiveProperty<CptInterface.IAssignSheetNameProvider> _assignSheetNameProvider;
    private ReactiveProperty<CptInterface.IAssignableProjectInfoProvider> _assignableProjectInfoProvider;
    private ReactiveProperty<BatchExportAssignSheet> _currentSettingExportAssignSheet;
    /// <summary>
    /// Shared common settings passed to the edit dialogs; layer and directory edits are stored
    /// here, and a new instance is used when the model has none.
    /// </summary>
    private BatchCommonSettingItem _batchCommonSettingItem;
    /// <summary>
    /// Maps each model key to its row; _load_setting fills it and _edit_export_setting adds to it,
    /// so it decides whether a dialog result is a new row or an update to an existing one.
    /// </summary>
    private Dictionary<BatchSettingKey, BatchSettingViewModel3> _hashItemToViewItems;

    /// <summary>
    /// 一括出力設定を復元するためのモデルデータ
    /// </summary>
    private BatchSettingItemCollection _batchSettingModel;

    /// <summary>
    /// 出力先ディレクトリ
    /// </summary>
    private CptInterface.IDirectoryNode _exportDirectory;

    /// <summary>
    /// Invoked each time a dialog opens to get its owner window; if it is null, the owner passed on
    /// is null too.
    /// </summary>
    private Func<Window> _ownerWindowProvider;
    #endregion

    /// <summary>
    /// 各設定を追加するコマンド
    /// </summary>
    public ReactiveCommand AddSettingCommand
    {
        get { return _addSettingCommand; }
        private set { _addSettingCommand = value; }
    }

    /// <summary>
    /// 対象レイヤー再編集コマンド
    /// </summary>
    public ReactiveCommand EditLayerSettingCommand
    {
        get { return _editLayerSettingCommand; }
        private set { _editLayerSettingCommand = value; }
    }

    /// <summary>
    /// 一括出力設定の名前
    /// </summary>
    public ReactiveProperty<string> BatchSettingName
    {
        get { return _batchSettingName; }
        private set { _batchSettingName = value; }
    }

    /// <summary>
    /// 各出力設定のリスト
    /// </summary>
    public ReactiveProperty<ReactiveCollection<BatchSettingViewModel3>> Items
    {
        get { return _items; }
        private set { _items = value; }
    }

    /// <summary>
    /// 出力先シートがAssignableであるかのチェックを行うためのProvider
    /// </summary>
    public ReactiveProperty<CptInterface.IAssignableSheetProvider> AssignableSheetProvider
    {
        get { return _assignableSheetProvider; }
        private set { _assignableSheetProvider = value; }
    }

    /// <summary>
    /// シート名一覧を取得するためのProvider
    /// </summary>
    public ReactiveProperty<CptInterface.IAssignSheetNameProvider> AssignSheetNameProvider
    {
        get { return _assignSheetNameProvider; }
        private set { _assignSheetNameProvider = value; }
    }

    /// <summary>
    /// プロジェクト情報取得用のProvider
    /// </summary>
    public ReactiveProperty<CptInterface.IAssignableProjectInfoProvider> AssignableProjectInfoProvider
    {
        get { return _assignableProjectInfoProvider; }
        private set { _assignableProjectInfoProvider = value; }
    }

    /// <summary>
    /// 現在選択中の設定の出力先シート
    /// </summary>
    public ReactiveProperty<BatchExportAssignSheet> CurrentSettingExportAssignSheet
    {
        get { return _currentSettingExportAssignSheet; }
        private set { _currentSettingExportAssignSheet = value; }
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="setting_item_collection">一括出力設定</param>
    /// <param name="owner_window_provider">オーナウインドウプロバイダ</param>
    internal BatchSettingViewModel2(BatchSettingItemCollection setting_item_collection, Func<Window> owner_window_provider)
    {
        // A null collection is replaced by an empty one so later code can read _batchSettingModel
        // without null checks.
        _batchSettingModel = setting_item_collection ?? new BatchSettingItemCollection("");
        _ownerWindowProvider = owner_window_provider;
        _batchCommonSettingItem = _batchSettingModel?.CommonSettingItem ?? new BatchCommonSettingItem();

        // _initialize_property_value reads BatchSettingName, so the reactive properties must
        // already exist when the constructor body runs.
        this._initialize_property_value();
        this._subscribe();

        this._add_event_listener();
    }

    /// <summary>
    /// 設定をロードする。
    /// </summary>
    internal void LoadSetting()
    {
        // _load_setting appends to Items rather than replacing it, so rows already in Items stay
        // there and are not subscribed a second time here.
        _load_setting();

        foreach (var view_item in Items.Value)
        {
            _subscribe_item(view_item);
        }
    }

    /// <summary>
    /// プロジェクト情報の変更が通知されたときに整合性の取れないアイテムを削除する。。
    /// </summary>
    internal void AssignableCheck()
    {
        // 使えない物は削除する
        Items.Value.Clear();
        // Every row is rebuilt from the model using the current providers, so rows are checked
        // again against the current sheet providers.
        _load_setting();

        foreach (var view_item in Items.Value)
        {
            _subscribe_item(view_item);
        }
    }

    /// <summary>
    /// Dispose
    /// </summary>
    public override void Dispose()
    {
        // The loop runs once at most because of the break, so it acts as a null check before each
        // row is disposed.
        while (Items.Value is not null)
        {
            foreach (var view_item in Items.Value)
            {
                view_item.SafeDispose();
            }
            break;
        }
        _remove_event_listener();

        base.Dispose();
    }

    #region 生成
    protected override void _create_command()
    {
        AddSettingCommand = new ReactiveCommand().AddTo(_cd);
        EditLayerSettingCommand = new ReactiveCommand().AddTo(_cd);
    }

    protected override void _create_property()
    {
        BatchSettingName = new ReactiveProperty<string>().AddTo(_cd);
        // Items starts with an empty collection so _load_setting can call AddRange without a null
        // check.
        Items = new ReactiveProperty<ReactiveCollection<BatchSettingViewModel3>>(new ReactiveCollection<BatchSettingViewModel3>()).AddTo(_cd);
        AssignableSheetProvider = new ReactiveProperty<CptInterface.IAssignableSheetProvider>().AddTo(_cd);
        AssignSheetNameProvider = new ReactiveProperty<CptInterface.IAssignSheetNameProvider>().AddTo(_cd);
        AssignableProjectInfoProvider = new ReactiveProperty<CptInterface.IAssignableProjectInfoProvider>().AddTo(_cd);
        CurrentSettingExportAssignSheet = new ReactiveProperty<BatchExportAssignSheet>().AddTo(_cd);
    }
    #endregion

    #region イベントの紐づけ
    /// <summary>
    /// プロパティ値を初期化する
    /// </summary>
    private void _initialize_property_value()
    {
        BatchSettingName.Value = _batchSettingModel.SettingName;
    }

    /// <summary>
    /// イベントと紐づける
    /// </summary>
    private void _subscribe()
    {
        // 設定を追加
        AddSettingCommand.Subscribe(_event_add_setting);

        //対象レイヤー再編集
        EditLayerSettingCommand.Subscribe(_event_edit_layer_setting);
    }

    /// <summary>
    /// Item単位のイベントと紐づけを行う。
    /// </summary>
    /// <param name="item"></param>
    private void _subscribe_item(BatchSettingViewModel3 item)
    {
        // 設定を編集
        item.EditCommand.Subscribe(_event_edit_item);

        // 設定を削除
        item.RemoveCommand.Subscribe(_event_remove_item);

        // 設定ターゲットシート変更
        item.EditTargetSheetCommand.Subscribe(_event_edit_target_sheet);
    }

    /// <summary>
    /// モデルから設定を読み込む
    /// </summary>
    private void _load_setting()
    {
        try
        {
            //対象シートがAssignableかチェック
            var sheetProvider = new SheetTargetFactory(AssignSheetNameProvider.Value, AssignableSheetProvider.Value);

            //Itemsの内容を更新
            Items.Value.AddRange(_batchSettingModel.Items.Select(item => new BatchSettingViewModel3(item, AssignSheetNameProvider.Value, sheetProvider)));

            //_hashItemToViewItemsの構築
            _hashItemToViewItems = Items.Value.GroupBy(item => item.Model.Key)
                                                        .ToDictionary(grp => grp.Key, grp => grp.Last());
        }
        catch (Exception ex)
        {
            // Any failure while loading is shown as a message and not rethrown, so Items may keep
            // the rows added before the failure.
            CptUtil.Trap_ShowMessage(ex);
        }
    }
    #endregion

    #region イベント
    /// <summary>
    /// 設定を追加する。
    /// </summary>
    private void _event_add_setting()
    {
        try
        {
            // Current row names go into a set so a free default name can be found.
            var names = Items.Value.Select(a => a.SettingName.Value).ToHashSet();
            string name = string.Empty;
            var item_name = Renrano_.Message(LM.Menus.TheAddedItem);
            // Counts up from 1 until a name not already in the set is produced. For example, if
            // the name built with 1 is taken and the one built with 2 is not, the loop stops at 2.
            // It always ends because the set is finite.
            for (int i = 1; true; i++)
            {
                name = string.Format(", {0}, {1}Obj", item_name, i);

                // HashSet.Add returns false for a name already present, so the loop moves on to
                // the next number.
                if (names.Add(name))
                {
                    break;
                }
            }

            // The item is not added here; it only reaches Items if the edit dialog is confirmed.
            // Its new key tells _edit_export_setting to add a row instead of updating one.
            BatchSettingItem item = new BatchSettingItem(new BatchSettingKey(), name, null, _exportDirectory, null);
            this._edit_export_setting(item);
        }
        catch (Exception ex)
        {
            CptUtil.Trap_ShowMessage(ex);
        }
    }

    /// <summary>
    /// 対象レイヤを編集する。
    /// </summary>
    private void _event_edit_layer_setting()
    {
        try
        {
            // The owner is passed as a lambda so the dialog can resolve it when it needs it.
            using (var dialog = new LayerSettingLightDialog(_batchCommonSettingItem.LayerSetting, () => this._ownerWindowProvider?.Invoke()))
            {
                dialog.SetOwnerDialog(this._ownerWindowProvider?.Invoke() as RenranoWindow);
                using (MessageDialog.CreateSectionUseOwner(this._ownerWindowProvider?.Invoke() as RenranoWindow))
                {
                    // The layer setting and IsEdit change only when the dialog returns true; on
                    // cancel or close nothing changes.
                    if (dialog.ShowDialog() == true)
                    {
                        _batchCommonSettingItem.LayerSetting = dialog.Model;
                        IsEdit.Value = true;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            CptUtil.Trap_ShowMessage(ex);
        }
    }

    /// <summary>
    /// item編集イベント
    /// </summary>
    /// <param name="item"></param>
    private void _event_edit_item(object item)
    {
        try
        {
            // Command parameters come as object; anything that is not a row is ignored.
            var view_item = item as BatchSettingViewModel3;
            if (view_item is null)
            {
                return;
            }

            _edit_setting(view_item);
        }
        catch (Exception ex)
        {
            CptUtil.Trap_ShowMessage(ex);
        }
    }

    /// <summary>
    /// item削除イベント
    /// </summary>
    /// <param name="item"></param>
    private void _event_remove_item(object item)
    {
        try
        {
            var view_item = item as BatchSettingViewModel3;
            if (view_item is null)
            {
                return;
            }

            _remove_setting(view_item);
        }
        catch (Exception ex)
        {
            CptUtil.Trap_ShowMessage(ex);
        }
    }

    /// <summary>
    /// itemのAssignSheet編集イベント
    /// </summary>
    /// <param name="item"></param>
    private void _event_edit_target_sheet(object item)
    {
        try
        {
            var view_item = item as BatchSettingViewModel3;
            if (view_item is null)
            {
                return;
            }

            _edit_target_sheet(view_item);
        }
        catch (Exception ex)
        {
            CptUtil.Trap_ShowMessage(ex);
        }
    }

    /// <summary>
    /// 出力設定を編集する。
    /// </summary>
    /// <param name="view_item"></param>
    private void _edit_setting(BatchSettingViewModel3 view_item)
    {
        _edit_export_setting(view_item.Model);
    }

    private void _edit_export_setting(BatchSettingItem model)
    {
        using (var dialog = Renrano.Interface.RenranoModule.UIDialog.CreateBatchExportSettingEditDialog(_batchSettingModel, model, _batchCommonSettingItem, this.AssignableProjectInfoProvider.Value, () => this._ownerWindowProvider?.Invoke()))
        {
            (dialog as Window)?.SetOwnerDialog(this._ownerWindowProvider?.Invoke() as RenranoWindow);
            // Nothing is written back unless the dialog is confirmed and returns both a setting
            // item and common settings.
            if (dialog.ShowDialog() != true)
            {
                return;
            }

            var setting = dialog.SettingItem;
            if (setting is null)
            {
                return;
            }
            if (dialog.CommonSettingItem is null)
            {
                return;
            }

            var item = dialog.SettingItem;
            // Kept as the starting directory for the next setting added.
            _exportDirectory = item.ExportDirectory;

            BatchSettingViewModel3 viewItem;
            if (!this._hashItemToViewItems.TryGetValue(item.Key, out viewItem))
            {
                // A new row gets the first assignable sheet for its scope, or null when the
                // provider is unset or has no sheet for that scope.
                item.TargetSheet = this.AssignableSheetProvider.Value?.GetAssignableSheet(item.ExportFileType.Scope).FirstOrDefault();
                var add_item = new BatchSettingViewModel3(item, AssignSheetNameProvider.Value);
                // Subscribed before being added to Items, so its commands already work once the
                // row appears.
                _subscribe_item(add_item);
                Items.Value.Add(add_item);

                // Itemsに追加して行くので、消し方むちゃ面倒くさなった。
                _hashItemToViewItems[item.Key] = add_item;
            }
            else
            {
                // The target sheet is reset only when the scope's bit type changes, since the old
                // sheet was chosen for the previous scope.
                if (item?.ExportFileType.Scope.ToBitType() != viewItem.Model.ExportFileType.Scope.ToBitType())
                {
                    item.TargetSheet = this.AssignableSheetProvider.Value?.GetAssignableSheet(item.ExportFileType.Scope).FirstOrDefault();
                }
                viewItem.Update(item, AssignSheetNameProvider.Value);
            }

            // The dialog's directory list replaces the shared one, so the rows' directory nodes
            // are re-pointed right after.
            _batchCommonSettingItem.Directories = dialog.CommonSettingItem.Directories;

            //フォルダ表示名更新
            _update_directory_view_name();

            // Model items are rebuilt in Items order, so a newly added setting is stored last.
            this._batchSettingModel.Items = _items.Value.Select(view_item => view_item.Model).ToArray();
            IsEdit.Value = true;
        }
    }

    /// <summary>
    /// ExportDirectoryovモデルの表示名を更新する
    /// _batchCommonSettingItem.Directoriesの内容を更新すると、各モデルで使ってるものと参照が違ってしまい
    /// 表示名が同期できなくなる。
    /// この欠陥は、モデル内をフォルダ構造にしてしまったことから来るが、既にかなりの所で使われて
    /// いるため、直ぐに改修できない。
    /// 仕方ないので、ここで表示名を超ソリューションで無理矢理同期させる。。
    /// </summary>
    private void _update_directory_view_name()
    {
        // _batchCommonSettingItem.Directoriesのひな形フォルダを参照・取得する。ID毎にまとめて、表示名更新メソッドは末尾を使用する。
        var nodes = _batchCommonSettingItem.Directories
                                        .SelectMany(dir => _get_all_directory_nodes(dir))
                                        .GroupBy(a => a.ID)
                                        .ToDictionary(grp => grp.Key, grp => grp.Last());

        //_hashItemToViewItemsの出力先フォルダ表示名を更新する。
        foreach (var view_item in _hashItemToViewItems.Values)
        {
            // Rows with no export directory are skipped.
            if (view_item.Model.ExportDirectory is not null)
            {
                // The node with the same ID in the new directory trees replaces the row's node; if
                // no node is found, the row keeps its old one.
                var proto_node = nodes.At(view_item.Model.ExportDirectory.ID);
                if (proto_node is not null)
                {
                    view_item.Model.ExportDirectory = proto_node;
                    view_item.ExportDirectory.Value = proto_node.ViewName;
                }
            }
        }
    }
    /// <summary>
    /// Walks the tree depth-first and yields each parent before its children, so the flattened
    /// sequence holds every node at any depth.
    /// </summary>
    private IEnumerable<CptInterface.IDirectoryNode> _get_all_directory_nodes(CptInterface.IDirectoryNode dir)
    {
        yield return dir;

        foreach (var node in dir.Nodes)
        {
            foreach (var ret in _get_all_directory_nodes(node))
            {
                yield return ret;
            }
        }
    }

    /// <summary>
    /// 出力設定を削除する。
    /// </summary>
    /// <param name="view_item"></param>
    private void _remove_setting(BatchSettingViewModel3 view_item)
    {
        // Removal happens only if the user answers Yes to the confirmation, which shows the row's
        // name.
        if (MessageDialog.Show(string.Format(Renrano_.Message(LM.Message.Part_004_Confirm_001), view_item.SettingName.Value)
                                , MessageDialog_CaptionType.Question
                                , MessageBoxButton.YesNo) != MessageBoxResult.Yes)
        {
            return;
        }

        var view_model_removed = Items.Value.Remove(view_item);
        // The model's items are rebuilt from the remaining rows so the removed setting is dropped
        // from the model too.
        _batchSettingModel.Items = _items.Value.Select(item => item.Model).ToArray();
        IsEdit.Value = true;
    }

    /// <summary>
    /// 出力先シートを変更する
    /// </summary>
    /// <param name="view_item"></param>
    private void _edit_target_sheet(BatchSettingViewModel3 view_item)
    {
        // Without the sheet name provider the dialog cannot show sheet names, so it is skipped
        // after a debug break.
        if (this.AssignSheetNameProvider.Value is null)
        {
            Renrano.Utility.Debug.Setting.Break();
            return;
        }

        // Only sheets that can be assigned for the row's export scope are offered.
        using (var dialog = new SelectSheetDialog(new SheetCollection(AssignableSheetProvider.Value.GetAssignableSheet(view_item.Model.ExportFileType.Scope).ToArray(), AssignSheetNameProvider.Value)))
        {
            dialog.SetOwnerDialog(this._ownerWindowProvider?.Invoke() as RenranoWindow);
            if (dialog.ShowDialog() != true)
            {
                return;
            }

            if (dialog.SelectSheet is null)
            {
                return;
            }

            // Both the model and the row's displayed sheet are updated so the two stay in step.
            view_item.Model.TargetSheet = dialog.SelectSheet;
            view_item.TargetSheet.Value = new SelectSheet(new SheetTarget(dialog.SelectSheet, AssignSheetNameProvider.Value));
            IsEdit.Value = true;
        }
    }
    #endregion

    /// <summary>
    /// パンくずノードのツリーを終端までディレクトリノードに変換する。
    /// </summary>
    /// <param name="node"></param>
    /// <returns></returns>
    private CptInterface.IDirectoryNode _to_directory_node(IBreadCrumbNode node)
        => new BatchSettingDirectoryNode(node.Name, node.ViewName, node.ID, node.IsExpanded, node.Nodes.Select(n => _to_directory_node(n)));

    /// <summary>
    /// Does the reverse of _to_directory_node: it copies name, display name, ID and expanded state
    /// at each level and converts the children recursively down to the leaves.
    /// </summary>
    private IBreadCrumbNode _to_bread_crumb_node(CptInterface.IDirectoryNode node)
        => new DefaultBreadCrumbNode(node.Name, node.ViewName, node.ID, node.IsExpanded, node.Nodes.Select(n => _to_bread_crumb_node(n)));

    #region イベントリスナ処理
    /// <summary>
    /// プロパティ値変更イベントのリスナを登録する。
    /// </summary>
    private void _add_event_listener()
    {
        // A weak listener lets this view model be collected even if the model outlives it. The
        // handler only acts on SettingName changes.
        WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.AddHandler(_batchSettingModel, nameof(INotifyPropertyChanged.PropertyChanged), _setting_item_collection_property_changed);
    }

    /// <summary>
    /// プロパティ値変更イベントのリスナを削除する。
    /// </summary>
    private void _remove_event_listener()
    {
        // Must use the same source and handler as _add_event_listener for the removal to take
        // effect.
        WeakEventManager<INotifyPropertyChanged, PropertyChangedEventArgs>.RemoveHandler(_batchSettingModel, nameof(INotifyPropertyChanged.PropertyChanged), _setting_item_collection_property_changed);
    }

    /// <summary>
    /// 一括出力設定変更イベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void _setting_item_collection_property_changed(object sender, PropertyChangedEventArgs e)
    {
        // Other property changes are ignored; only a new SettingName is copied to
        // BatchSettingName.
        if (e.PropertyName is nameof(BatchSettingItemCollection.SettingName))
        {
            // オブジェクト名の変更
            BatchSettingName.Value = _batchSettingModel.SettingName;
        }
    }
    #endregion
}
