/*
 * Backs a dialog that lists a ConnectionInfoCollection's connection entries and part entries as
 * two reactive collections. Through it the user imports a netlist, deletes or clears entries,
 * toggles connection-line visibility and sets line colors, and grid selection is mirrored onto the
 * schematic's selected objects. _create_property and _create_command must have run before the
 * constructor body, which reads the properties they assign and then fills the lists and binds each
 * command to a private handler. Row edits flow through _event_update_item into the model's
 * DrawingSetting and end in _refresh, which re-runs Refresh on the current data core and every
 * sheet. _change_flag holds back _refresh during a batch of edits, and the two public guards stop
 * deletions from re-syncing the selection midway.
 */
using Renrano.Data;
using Renrano.UserControlLibrary;
using Prism.Commands;
using Renrano;
using Renrano.UI.Dialog;
using Renrano.Utility.CSharp;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using Renrano.Utility.Extension;
using Renrano.Type;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.Manager;
using Renrano.Command.Project.DetailCommand;
using Renrano.Data.Interface;

/// <summary>
/// 接続情報管理画面のViewModel
/// </summary>
internal sealed class NetListViewModel : AbstractReactivePropertyViewModel, INotifyPropertyChanged
{
    #region Common members

    /// <summary>
    /// Written to both filter text properties at construction and again whenever the matching
    /// filter type changes, so switching filter type discards the text typed for the old type.
    /// </summary>
    public const string WildcardText = "*";

    /// <summary>
    /// Each collection instance created in _create_property is kept for the object's life. Models
    /// are swapped by clearing and refilling it, which keeps the CollectionChanged observables that
    /// drive command enablement attached to the live instance.
    /// </summary>
    private ReactiveProperty<InfoItemCollection> _connection_infos;
    private ReactiveProperty<ReactiveCollection<PartInfoEntry>> _part_infos;
    /// <summary>
    /// Selected rows pushed in from the view. Every change runs _selected_item_change, and an empty
    /// array disables the commands that act on a selection.
    /// </summary>
    private ReactiveProperty<ConnectionViewModel[]> _selected_connection_infos;
    private ReactiveProperty<PartInfoEntry[]> _selected_part_infos;
    /// <summary>
    /// Extra enable switches combined with the selection. They start true for connections and false
    /// for parts, so DeletePartInfoCommand stays disabled until IsSelectedPartInfo is set true.
    /// </summary>
    private ReactiveProperty<bool> _is_selected_connection_info;
    private ReactiveProperty<bool> _is_selected_part_info;
    /// <summary>
    /// Mirror of the environment's ConnectionLineColor, kept current by
    /// _propertychanged_default_color; it presets the color dialog in _set_color.
    /// </summary>
    private ReactiveProperty<uint> _default_color;
    /// <summary>
    /// Setting a filter type resets its filter text to WildcardText.
    /// </summary>
    private ReactiveProperty<ConnectionInfoFilterType> _connection_filter_type;
    private ReactiveProperty<string> _connection_filter_text;
    private ReactiveProperty<PartInfoFilterType> _part_filter_type;
    private ReactiveProperty<string> _part_filter_text;

    // Command
    private ReactiveCommand _read_pads_format_command;
    private ReactiveCommand _read_telesis_format_command;
    private ReactiveCommand _read_net_changer_command;
    private ReactiveCommand _place_automatically_command;
    private ReactiveCommand _delete_connection_info_command;
    private ReactiveCommand _delete_part_info_command;
    private ReactiveCommand _clear_command;
    private ReactiveCommand _close_command;
    private ReactiveCommand _notify_update_model_command;
    private ReactiveCommand _all_visible_check_command;
    private ReactiveCommand _show_connection_line_command;
    private ReactiveCommand _hide_connection_line_command;
    private ReactiveCommand _set_color_command;
    private ReactiveCommand _delete_color_command;

    public ReactiveProperty<InfoItemCollection> ConnectionInfos
    {
        get { return _connection_infos; }
        private set { _connection_infos = value; }
    }
    public ReactiveProperty<ReactiveCollection<PartInfoEntry>> PartInfos
    {
        get { return _part_infos; }
        private set { _part_infos = value; }
    }
    public ReactiveProperty<ConnectionViewModel[]> SelectedConnectionInfos
    {
        get { return _selected_connection_infos; }
        private set { _selected_connection_infos = value; }
    }
    public ReactiveProperty<PartInfoEntry[]> SelectedPartInfos
    {
        get { return _selected_part_infos; }
        private set { _selected_part_infos = value; }
    }
    public ReactiveProperty<bool> IsSelectedConnectionInfo
    {
        get { return _is_selected_connection_info; }
        private set { _is_selected_connection_info = value; }
    }
    public ReactiveProperty<bool> IsSelectedPartInfo
    {
        get { return _is_selected_part_info; }
        private set { _is_selected_part_info = value; }
    }
    public ReactiveProperty<uint> DefaultColor
    {
        get { return _default_color; }
        private set { _default_color = value; }
    }
    public ReactiveProperty<ConnectionInfoFilterType> ConnectionFilterType
    {
        get { return _connection_filter_type; }
        private set { _connection_filter_type = value; }
    }
    public ReactiveProperty<string> ConnectionFilterText
    {
        get { return _connection_filter_text; }
        private set { _connection_filter_text = value; }
    }
    public ReactiveProperty<PartInfoFilterType> PartFilterType
    {
        get { return _part_filter_type; }
        private set { _part_filter_type = value; }
    }
    public ReactiveProperty<string> PartFilterText
    {
        get { return _part_filter_text; }
        private set { _part_filter_text = value; }
    }

    /// <summary>
    /// Each command is built in _create_command and bound to its handler in the constructor; most
    /// are enabled only while the matching selection or list is non-empty.
    /// </summary>
    public ReactiveCommand ReadPadsFormatCommand
    {
        get { return _read_pads_format_command; }
        private set { _read_pads_format_command = value; }
    }
    public ReactiveCommand ReadTelesisFormatCommand
    {
        get { return _read_telesis_format_command; }
        private set { _read_telesis_format_command = value; }
    }
    public ReactiveCommand ReadByNetChangerCommand
    {
        get { return _read_net_changer_command; }
        private set { _read_net_changer_command = value; }
    }
    public ReactiveCommand PlaceAutomaticallyCommand
    {
        get { return _place_automatically_command; }
        private set { _place_automatically_command = value; }
    }
    public ReactiveCommand DeleteConnectionInfoCommand
    {
        get { return _delete_connection_info_command; }
        private set { _delete_connection_info_command = value; }
    }
    public ReactiveCommand DeletePartInfoCommand
    {
        get { return _delete_part_info_command; }
        private set { _delete_part_info_command = value; }
    }
    public ReactiveCommand ClearCommand
    {
        get { return _clear_command; }
        private set { _clear_command = value; }
    }
    public ReactiveCommand CloseCommand
    {
        get { return _close_command; }
        private set { _close_command = value; }
    }
    public ReactiveCommand NotifyUpdateModelCommand
    {
        get { return _notify_update_model_command; }
        private set { _notify_update_model_command = value; }
    }
    public ReactiveCommand ChangeAllVisibleCheckCommand
    {
        get { return _all_visible_check_command; }
        private set { _all_visible_check_command = value; }
    }
    public ReactiveCommand ShowConnectionLineCommand
    {
        get { return _show_connection_line_command; }
        private set { _show_connection_line_command = value; }
    }
    public ReactiveCommand HideConnectionLineCommand
    {
        get { return _hide_connection_line_command; }
        private set { _hide_connection_line_command = value; }
    }
    public ReactiveCommand SetColorCommand
    {
        get { return _set_color_command; }
        private set { _set_color_command = value; }
    }
    public ReactiveCommand DeleteColorCommand
    {
        get { return _delete_color_command; }
        private set { _delete_color_command = value; }
    }

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raised together while rows are deleted, so _selected_item_change ignores selection changes
    /// caused by the removal. When only one is raised, _selected_item_change still runs but skips
    /// the matching half, either connection lines or parts.
    /// </summary>
    public StateCondition<bool> connectionChangeGuard;
    public StateCondition<bool> partChangeGuard;

    private ConnectionInfoCollection _model;
    private SchematicEnvironmentColors _default_color_setting;
    private IProjectManager _project;
    /// <summary>
    /// While this is raised, _refresh returns at once. Handlers raise it around a batch of row
    /// edits and call _refresh once after the section closes.
    /// </summary>
    private StateCondition<bool> _change_flag;
    /// <summary>
    /// Maps a part reference to the IDs of placed symbols carrying it. It is filled lazily by
    /// _get_selected_part_ids and cleared only in _update_viewmodel.
    /// </summary>
    private Dictionary<string, List<int>> _cache_for_reference_to_part_ids;

    /// <summary>
    /// Expects _create_property and _create_command to have run already, since the body reads
    /// ConnectionInfos.Value and subscribes to commands that only those overrides assign.
    /// </summary>
    public NetListViewModel(ConnectionInfoCollection connection_infos, SchematicEnvironmentColors default_color_setting, IProjectManager project)
    {
        var self = this;

        // Model
        _model = connection_infos;
        // Removing before adding keeps this handler registered at most once on the model, even if
        // it was already attached.
        _model.PropertyChanged -= _propertychanged_model;
        _model.PropertyChanged += _propertychanged_model;

        // Project
        _project = project;

        // Internal ConditionCallback
        _change_flag = new StateCondition<bool>(false);

        // DataGrid用キャッシュ
        _cache_for_reference_to_part_ids = new Dictionary<string, List<int>>();

        // Common
        connectionChangeGuard = new StateCondition<bool>(false);
        partChangeGuard = new StateCondition<bool>(false);

        // Data
        var conectioninfoitems = connection_infos.GetConnectionInfos().Select(connection_info => new ConnectionViewModel(connection_info)).ToArray();
        // Each ConnectionViewModel wraps one ConnectionInfo, and each PartInfoEntry wraps one part
        // info.
        ConnectionInfos.Value.AddrangeInfoItems(conectioninfoitems);
        PartInfos.Value.AddRange(connection_infos.GetPartInfos().Select(part_info => new PartInfoEntry(part_info)));

        // Filter Data
        self.ConnectionFilterType.Value = ConnectionInfoFilterType.ConnectedGroupName;
        self.ConnectionFilterText.Value = WildcardText;
        self.PartFilterType.Value = PartInfoFilterType.Reference;
        self.PartFilterText.Value = WildcardText;

        // Environment Data
        _default_color_setting = default_color_setting;
        _default_color_setting.PropertyChanged -= _propertychanged_default_color;
        _default_color_setting.PropertyChanged += _propertychanged_default_color;
        // Seeded from the environment now; later changes arrive through
        // _propertychanged_default_color.
        DefaultColor.Value = _default_color_setting.ConnectionLineColor;

        // DataGridのColumnのVisible2値bind用
        SelectedConnectionInfos.Subscribe(_ => _selected_item_change());
        SelectedPartInfos.Subscribe(_ => _selected_item_change());

        // Command
        NotifyUpdateModelCommand.Subscribe(_ => _refresh());
        ConnectionFilterType.Subscribe(_ => _reset_connection_filter_text());
        PartFilterType.Subscribe(_ => _reset_part_info_filter_text());

        // The three import commands share one handler and differ only in the CadType passed.
        ReadPadsFormatCommand.Subscribe(_ => _read_net_list(CadType.Pads));
        ReadTelesisFormatCommand.Subscribe(_ => _read_net_list(CadType.Telesis));
        ReadByNetChangerCommand.Subscribe(_ => _read_net_list(CadType.NETCHANGER));
        PlaceAutomaticallyCommand.Subscribe(_ => _place_library_automatically());
        DeleteConnectionInfoCommand.Subscribe(_ => _delete_connection_info());
        DeletePartInfoCommand.Subscribe(_ => _delete_part_info());
        ClearCommand.Subscribe(_ => _clear());
        ChangeAllVisibleCheckCommand.Subscribe(_ => _visible_check_box_header_click());
        ShowConnectionLineCommand.Subscribe(_ => _show_connection_line());
        HideConnectionLineCommand.Subscribe(_ => _hide_connection_line());
        SetColorCommand.Subscribe(_ => _set_color());
        DeleteColorCommand.Subscribe(_ => _delete_color());
    }

    /// <summary>
    /// Detaches both PropertyChanged handlers so neither the model nor the color settings keep
    /// calling into this disposed view model.
    /// </summary>
    public override void Dispose()
    {
        base.Dispose();

        if (_model != null) _model.PropertyChanged -= _propertychanged_model;
        if (_default_color_setting != null) _default_color_setting.PropertyChanged -= _propertychanged_default_color;
    }

    /// <summary>
    /// 外部公開メソッド：DataGrid更新用
    /// Infoの内容に変更を加えた時に呼ぶと使い勝手がよくなる
    /// </summary>
    public void UpdateViewModel()
    {
        // Resyncs row visibility from the model and drops the part-ID cache; rows are not rebuilt.
        _update_viewmodel();
    }
    /// <summary>
    /// 外部公開メソッド：モデル変更用
    /// BackUpなどに置き換えた時に呼んでください
    /// </summary>
    /// <param name="connection_infos"></param>
    public void NotifyChangeModel(ConnectionInfoCollection connection_infos)
    {
        // Rebuilds both lists from the given collection and moves the model event handler to it.
        _change_model(connection_infos);
    }
    /// <summary>
    /// 外部公開メソッド：プロジェクト変更用
    /// 新規作成などプロジェクトが変更された時に呼んでください
    /// </summary>
    /// <param name="project"></param>
    public void NotifyChangeProject(IProjectManager project)
    {
        // Only the reference is swapped; the lists keep showing the current model until
        // NotifyChangeModel is called.
        _project = project;
    }

    #endregion

    #region Private methods

    /// <summary>
    /// モデル差し替え時に呼ぶ、DataGridアイテムを作り直す
    /// </summary>
    private void _change_model(ConnectionInfoCollection connection_infos)
    {
        // イベントの再接続
        _model.PropertyChanged -= _propertychanged_model;
        // The handler is detached from the old model before the field is overwritten, because
        // after that the old model is no longer reachable here.
        _model = connection_infos;
        _model.PropertyChanged += _propertychanged_model;

        // Existing connection rows go through SafeDispose before Clear, then fresh rows are built
        // from the new model; part rows are only cleared and refilled. Clear and AddRange keep the
        // same collection instances, so the commands built in _create_command keep tracking them.
        ConnectionInfos.Value.SafeDispose(false);
        ConnectionInfos.Value.Clear();

        // Data
        var items = connection_infos.GetConnectionInfos().Select(connection_info => new ConnectionViewModel(connection_info)).ToArray();
        ConnectionInfos.Value.AddrangeInfoItems(items);
        PartInfos.Value.Clear();
        PartInfos.Value.AddRange(connection_infos.GetPartInfos().Select(part_info => new PartInfoEntry(part_info)));
    }

    // DataGridアイテムの状態を更新する（モデル再生成なし）
    private void _update_viewmodel()
    {
        // 接続ラインに変わったら呼ぶ
        foreach (var item in ConnectionInfos.Value)
        {
            // Looks each row's info up by group name and copies the model's IsVisible onto the
            // row; the row's color is left as it is.
            var connection_info = this._model.GetConnectionInfoByConnectionGroupName(item.ConnectedGroupName.Value);

            item.IsVisible.Value = connection_info.DrawingSetting.IsVisible;
        }

        // DataGrid Filter用キャッシュのクリア
        this._cache_for_reference_to_part_ids.Clear();
    }

    /// <summary>
    /// モデルのイベント受信処理
    /// </summary>
    private void _propertychanged_model(object sender, PropertyChangedEventArgs e)
    {
        // The model reports its mutating methods by name. Only additions and deletions trigger
        // _refresh, which still returns early while _change_flag is raised; other names are
        // ignored.
        string name = e.PropertyName;
        switch (name)
        {
            case nameof(ConnectionInfoCollection.AddConnectionInfo):
            case nameof(ConnectionInfoCollection.DeleteConnectionInfo):
            case nameof(ConnectionInfoCollection.DeletePartInfo):
                _refresh();
                break;
            default: break;
        }
    }

    /// <summary>
    /// 環境設定のイベント受信処理
    /// </summary>
    private void _propertychanged_default_color(object sender, PropertyChangedEventArgs e)
    {
        var name = e.PropertyName;
        switch (name)
        {
            // Matches against nameof(DefaultColor), that is "DefaultColor", and reads the new
            // value from the sender's ConnectionLineColor rather than from the event arguments.
            case nameof(DefaultColor):
                var color = (sender as SchematicEnvironmentColors).ConnectionLineColor;
                DefaultColor.Value = color;
                break;
            default: break;
        }
    }

    /// <summary>
    /// VisibleCheckBoxのチェック状態を見て何かするメソッド
    /// </summary>
    private void _change_all_visible_check()
    {
        // Toggles all rows as one: is_visible ends true only when every row is visible. Example:
        // visible, visible, visible all become hidden; visible, hidden, visible all become
        // visible. With no rows nothing changes.
        bool is_visible = true;
        foreach (var item in ConnectionInfos.Value) is_visible &= item.IsVisible.Value;
        foreach (var item in ConnectionInfos.Value) item.IsVisible.Value = !is_visible;
    }

    /// <summary>
    /// チェックボックスのhooking処理
    /// </summary>
    /// <param name="is_visible"></param>
    private void _change_select_item_visible_check(bool is_visible)
    {
        // Writes the same visibility to every selected row; an empty selection changes nothing.
        var selected_connections = SelectedConnectionInfos.Value;
        for (int i = 0; i < selected_connections.Length; i++)
            selected_connections[i].IsVisible.Value = is_visible;
    }

    // 選択アイテムの色を更新
    private void _set_selecte_item_color(uint color, IEnumerable<ConnectionViewModel> selected_connection_infos)
    {
        // The sequence is materialised once, so it is enumerated a single time even when it is
        // lazy.
        var infos = selected_connection_infos.ToArray();
        for (int i = 0; i < infos.Length; i++)
            infos[i].Color.Value = color;
    }

    // プロパティ定義
    protected override void _create_property()
    {
        // Creates every bound property with its initial value and registers it with AddTo(_cd).
        // _create_command reads PartInfos.Value, ConnectionInfos.Value and
        // SelectedConnectionInfos, so this must run first.
        DefaultColor = new ReactiveProperty<uint>().AddTo(_cd);
        // The collection receives _event_update_item as its callback for a changed row.
        ConnectionInfos = new ReactiveProperty<InfoItemCollection>(new InfoItemCollection(_event_update_item)).AddTo(_cd);
        PartInfos = new ReactiveProperty<ReactiveCollection<PartInfoEntry>>(new ReactiveCollection<PartInfoEntry>()).AddTo(_cd);
        // Selections start as empty arrays, never null, so the Length and Any checks on them hold
        // from the first emission.
        SelectedConnectionInfos = new ReactiveProperty<ConnectionViewModel[]>(new ConnectionViewModel[] { }).AddTo(_cd);
        SelectedPartInfos = new ReactiveProperty<PartInfoEntry[]>(new PartInfoEntry[] { }).AddTo(_cd);
        IsSelectedConnectionInfo = new ReactiveProperty<bool>(true).AddTo(_cd);
        IsSelectedPartInfo = new ReactiveProperty<bool>(false).AddTo(_cd);
        ConnectionFilterType = new ReactiveProperty<ConnectionInfoFilterType>().AddTo(_cd);
        ConnectionFilterText = new ReactiveProperty<string>().AddTo(_cd);
        PartFilterType = new ReactiveProperty<PartInfoFilterType>().AddTo(_cd);
        PartFilterText = new ReactiveProperty<string>().AddTo(_cd);
    }

    // コマンド定義
    protected override void _create_command()
    {
        ReadPadsFormatCommand = new ReactiveCommand().AddTo(_cd);
        ReadTelesisFormatCommand = new ReactiveCommand().AddTo(_cd);
        ReadByNetChangerCommand = new ReactiveCommand().AddTo(_cd);
        // Enabled only while there are part rows. StartWith(Reset) emits once at subscription, so
        // the enable state comes from the current count at once instead of staying at the initial
        // true until the first collection change.
        PlaceAutomaticallyCommand = PartInfos.Value.CollectionChangedAsObservable().StartWith(new NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset)).Select(_ => PartInfos.Value.Count > 0).ToReactiveCommand(true).AddTo(_cd);
        // Selection rule repeated for delete, show, hide, set-color and delete-color: false for an
        // empty array, otherwise the IsSelected flag. Example: two rows selected with
        // IsSelectedConnectionInfo true enables it; zero rows disables it whatever the flag says.
        DeleteConnectionInfoCommand = SelectedConnectionInfos.CombineLatest(IsSelectedConnectionInfo, (x, y) => (x.Length == 0) ? false : y).ToReactiveCommand(true).AddTo(_cd);
        // Same rule over part rows; with IsSelectedPartInfo starting false this stays disabled
        // until that flag becomes true.
        DeletePartInfoCommand = SelectedPartInfos.CombineLatest(IsSelectedPartInfo, (x, y) => (x.Length == 0) ? false : y).ToReactiveCommand(true).AddTo(_cd);
        // Enabled while either list has at least one row. Each source starts with a Reset event,
        // so CombineLatest has a value from both sides and emits once at subscription; the lambda
        // ignores the events and rereads both counts.
        ClearCommand = PartInfos.Value.CollectionChangedAsObservable().StartWith(new NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset)).CombineLatest(ConnectionInfos.Value.CollectionChangedAsObservable().StartWith(new NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset)), (x, y) => { return (ConnectionInfos.Value.Count > 0 || PartInfos.Value.Count > 0); }).ToReactiveCommand(true).AddTo(_cd);
        CloseCommand = new ReactiveCommand().AddTo(_cd);
        ChangeAllVisibleCheckCommand = new ReactiveCommand().AddTo(_cd);
        NotifyUpdateModelCommand = new ReactiveCommand().AddTo(_cd);
        ShowConnectionLineCommand = SelectedConnectionInfos.CombineLatest(IsSelectedConnectionInfo, (x, y) => (x.Length == 0) ? false : y).ToReactiveCommand(true).AddTo(_cd);
        HideConnectionLineCommand = SelectedConnectionInfos.CombineLatest(IsSelectedConnectionInfo, (x, y) => (x.Length == 0) ? false : y).ToReactiveCommand(true).AddTo(_cd);
        SetColorCommand = SelectedConnectionInfos.CombineLatest(IsSelectedConnectionInfo, (x, y) => (x.Length == 0) ? false : y).ToReactiveCommand(true).AddTo(_cd);
        DeleteColorCommand = SelectedConnectionInfos.CombineLatest(IsSelectedConnectionInfo, (x, y) => (x.Length == 0) ? false : y).ToReactiveCommand(true).AddTo(_cd);
    }

    // 各アイテムのViewModelに登録する更新処理
    private void _event_update_item(ConnectionViewModel item)
    {
        // When no info matches the row's group name, or there is no model, the model is left
        // unchanged but NotifyUpdateModelCommand still runs.
        var m = this._model;

        ConnectionInfo target = m?.GetConnectionInfoByConnectionGroupName(item.ConnectedGroupName.Value);
        if (target != null)
        {
            target.DrawingSetting.Color = item.Color.Value;
            target.DrawingSetting.IsVisible = item.IsVisible.Value;
        }

        // Leads to _refresh, so each single row edit redraws unless _change_flag is raised around
        // it.
        NotifyUpdateModelCommand.Execute();
    }

    // 表更新
    private void _refresh()
    {
        // Suppresses refreshes during a batch; callers that raise _change_flag call _refresh after
        // their section ends.
        if (_change_flag.State) { return; }

        // Refreshes the active data core when there is one, then every sheet of the project.
        _project.ParentWindow.CurrentDataCore?.CommandManager.Commands.Refresh.Exucecute();
        foreach (var item in _project.Sheets)
        {
            item.CommandManager.Commands.Refresh.Exucecute();
        }
    }

    // レイアウトの取り込み
    private void _read_net_list(CadType cad_type)
    {
        // Import, model swap and result message run with _change_flag raised, so model events
        // raised during the import do not redraw midway; one _refresh follows.
        using (_change_flag.CreateSection_Change(true))
        {
            var command = new ImportConnectionInfoCommand();
            command.Execute(_project, cad_type);
            // The lists are rebuilt from the project's ConnectionInfos after the import, not from
            // the current _model, since the import command works on the project.
            _change_model(this._project.Project.ConnectionInfos);
            command.ShowResultMessage();
        }
        _refresh();
    }

    // 配線ライブラリの自動配置
    private void _place_library_automatically()
    {
        // Enabled only while part rows exist; the lists are not rebuilt here.
        new PlaceLibraryAutomaticallyCommand(_project).Execute();
    }

    // 配線情報の削除
    private void _delete_connection_info()
    {
        var selected_items = SelectedConnectionInfos.Value;
        // With nothing selected, or a confirmation not answered Yes, no change is made.
        if (selected_items.Any() == false) { return; }
        if (MessageDialog.Show(Renrano_.Message(LM.Message.PleaseConfirm), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes) { return; }

        // Both guards are raised, so a selection change caused by removing rows makes
        // _selected_item_change return at once instead of re-syncing against a half-updated list.
        // _change_flag is not raised, so model events can still refresh.
        using (connectionChangeGuard.CreateSection_Change(true))
        using (partChangeGuard.CreateSection_Change(true))
        {
            // The model is updated first from the selected group names, then each row is removed
            // and its connection line deleted by the same name.
            _model.DeleteConnectionInfo(selected_items.Select(item => item.ConnectedGroupName.Value));
            foreach (var item in selected_items)
            {
                ConnectionInfos.Value.Remove(item);
                _project.ConnectionLineManager.DeleteConnectionLine(item.ConnectedGroupName.Value);
            }
        }
        // After the guards drop, both lists are rebuilt from the model and the schematic selection
        // is re-synced once.
        NotifyChangeModel(_model);
        _selected_item_change();
    }

    // パーツ情報の削除
    private void _delete_part_info()
    {
        var selected_items = SelectedPartInfos.Value;
        if (selected_items.Any() == false) { return; }
        if (MessageDialog.Show(Renrano_.Message(LM.Message.PleaseConfirm), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes) { return; }

        using (connectionChangeGuard.CreateSection_Change(true))
        using (partChangeGuard.CreateSection_Change(true))
        {
            // Parts are matched by Reference; no connection lines are touched.
            _model.DeletePartInfo(selected_items.Select(item => item.Reference));
            foreach (var item in selected_items)
            {
                PartInfos.Value.Remove(item);
            }
        }
        NotifyChangeModel(_model);
        _selected_item_change();
    }

    // 配線情報・パーツ情報の消去
    private void _clear()
    {
        // Runs without _change_flag, so model events from the two deletions can refresh as well as
        // the explicit _refresh at the end. The model is cleared before the lists so the names and
        // references are still read from the rows.
        if (MessageDialog.Show(Renrano_.Message(LM.Message.PleaseConfirm), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes) { return; }
        this._model.DeleteConnectionInfo(this.ConnectionInfos.Value.Select(item => item.ConnectedGroupName.Value));
        this._model.DeletePartInfo(this.PartInfos.Value.Select(item => item.Reference));
        ConnectionInfos.Value.Clear();
        PartInfos.Value.Clear();
        _refresh();
    }

    /// <summary>
    /// チェックボックスの判定
    /// </summary>
    private void _visible_check_box_header_click()
    {
        // The all-row toggle runs under _change_flag so the per-row updates do not each refresh;
        // one refresh follows.
        using (_change_flag.CreateSection_Change(true))
        {
            _change_all_visible_check();
        }
        _refresh();
    }

    /// <summary>
    /// 選択した配線情報の接続ラインを表示する
    /// </summary>
    private void _show_connection_line()
    {
        using (_change_flag.CreateSection_Change(true))
        {
            _change_select_item_visible_check(true);
        }
        _refresh();
    }

    /// <summary>
    /// 選択した配線情報の接続ラインを非表示にする
    /// </summary>
    private void _hide_connection_line()
    {
        using (_change_flag.CreateSection_Change(true))
        {
            _change_select_item_visible_check(false);
        }
        _refresh();
    }

    /// <summary>
    /// 色設定
    /// </summary>
    private void _set_color()
    {
        var selected_connection_infos = SelectedConnectionInfos.Value;
        if (selected_connection_infos.Any() == false) { return; }

        using (_change_flag.CreateSection_Change(true))
        {
            // The dialog opens on the NetColor palette with DefaultColor preset. A cancel returns
            // from the method inside the section, so neither a color change nor the final _refresh
            // happens.
            var result = ColorSelectDialog.DoShowDialog(_project.ParentWindow.CurrentDataCore, ColorSelectDialog_PaletteType.NetColor, DefaultColor.Value);
            if (result != true) { return; }
            // After the dialog closes, the chosen color is read from the dialog instance for the
            // same data core.
            var ret = ColorSelectDialog.GetInstance(this._project.ParentWindow.CurrentDataCore).GetSelectedColor();

            _set_selecte_item_color(ret, selected_connection_infos);
        }
        _refresh();
    }

    /// <summary>
    /// （選択色を）デフォルト化
    /// </summary>
    private void _delete_color()
    {
        var selected_points = SelectedConnectionInfos.Value;
        if (selected_points.Any() == false) { return; }

        using (_change_flag.CreateSection_Change(true))
        {
            // Every selected row gets this one fixed value, built with Byte.MinValue in all four
            // channels and converted with ToUint.
            var color = System.Windows.Media.Color.FromArgb(Byte.MinValue, Byte.MinValue, Byte.MinValue, Byte.MinValue).ToUint();
            _set_selecte_item_color(color, selected_points);
        }
        _refresh();
    }

    /// <summary>
    /// 選択された配線情報・パーツ情報と回路図の選択オブジェクトを紐づける。
    /// </summary>
    private void _selected_item_change()
    {
        // Skipped entirely only while both guards are raised, as during a delete; with no current
        // data core there is no selection to update.
        if (connectionChangeGuard.State && partChangeGuard.State) { return; }
        if (this._project.ParentWindow?.CurrentDataCore == null) { return; }

        // Clearing and reselecting run inside the project's multi-entry section and with
        // _change_flag raised, so the selection commands do not each refresh; one _refresh
        // follows. The selection is cleared first, so the result reflects only the rows now
        // selected in both grids.
        using (this._project.CreateSection_MultiEntryCommand())
        {
            using (_change_flag.CreateSection_Change(true))
            {
                this._project.ParentWindow?.CurrentDataCore.TempDataManager.SelectedObjects.Clear();
                this._select_connection_line();
                this._select_parts();
            }
        }
        this._refresh();
    }

    /// <summary>
    /// 配線情報を紐づける
    /// </summary>
    private void _select_connection_line()
    {
        // Skipped while connectionChangeGuard is raised. Group names are gathered into a set, so
        // duplicates collapse before SelectConnectionLine runs.
        if (connectionChangeGuard.State) { return; }

        var connect_group_names = SelectedConnectionInfos.Value.Select(info => info.ConnectedGroupName.Value).ToHashSet();

        new SelectConnectionLine().Execute(this._project, connect_group_names);
    }

    /// <summary>
    /// パーツ情報を紐づけるメソッドを実行する関数
    /// </summary>
    private void _select_parts()
    {
        if (partChangeGuard.State) { return; }

        // Skipped while partChangeGuard is raised. Part IDs for the selected references are
        // resolved through the cache and passed to SelectObjects.
        var selected_references = SelectedPartInfos.Value.Select(info => info.Reference).ToHashSet();

        var selected_part_ids = _get_selected_part_ids(selected_references);
        this._project.ParentWindow.CurrentDataCore.CommandManager.Commands.SelectObjects.Exucecute(selected_part_ids.ToArray());
    }

    /// <summary>
    /// パーツ情報紐づけメソッド
    /// </summary>
    private HashSet<int> _get_selected_part_ids(HashSet<string> selected_references)
    {
        // Builds the union of placed-symbol IDs for the references. A reference seen for the first
        // time is looked up in the project and its IDs stored, an empty list included, so misses
        // are cached too. Example: R1 maps to 3 and 7, R2 to 9, giving {3, 7, 9}; a later call
        // with R1 reads the cache without querying the project.
        var selected_part_ids = new HashSet<int>();

        foreach (var reference in selected_references)
        {
            if (!this._cache_for_reference_to_part_ids.ContainsKey(reference))
            {
                this._cache_for_reference_to_part_ids[reference] = new List<int>();
                int[] part_ids = this._project.GetPlacedSymbolsFindReference(reference).Select(symbol => symbol.ID).ToArray();
                this._cache_for_reference_to_part_ids[reference].AddRange(part_ids);
            }
            selected_part_ids.AddRange(this._cache_for_reference_to_part_ids[reference]);
        }
        return selected_part_ids;
    }

    /// <summary>
    /// フィルタのタイプ変更時にテキスト欄を初期化する
    /// </summary>
    private void _reset_connection_filter_text()
    {
        // Runs whenever ConnectionFilterType is set, including the first push on Subscribe.
        this.ConnectionFilterText.Value = WildcardText;
    }
    /// <summary>
    /// フィルタのタイプ変更時にテキスト欄を初期化する
    /// </summary>
    private void _reset_part_info_filter_text()
    {
        // Same reset for the part filter whenever PartFilterType is set.
        this.PartFilterText.Value = WildcardText;
    }

    #endregion
}
