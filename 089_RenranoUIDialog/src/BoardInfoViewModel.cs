/*
 * Backs the board attribute settings panel. The constructor copies a BoardInfoSettingModel into
 * reactive lists: a fixed name/weight pair of PCB-linked attributes and an ordered list of user
 * attributes. Commands edit those lists, and DoFix writes them back to the model. The body and the
 * command predicates read properties that only _create_property creates, so _create_property must
 * have run, ahead of _create_command, before the constructor body. _subscribe wires handlers so
 * that any change to either list re-subscribes every item's name and value, and each edit ends in
 * NotifyPropertyChangedCommand. UpdateAttributeCommand refills the PCB-linked values from a board
 * the user picks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.BoardInfo;
using Debug = Renrano.Utility.Debug;
using InputDialog = Renrano.Utility.Dialog.InputDialog;

#pragma warning disable 0628

/// <summary>
/// PCBに連携する基本属性のViewModel。
/// </summary>
internal sealed class BoardInfoViewModel : AbstractReactivePropertyViewModel
{
    #region フィールド
    /// <summary>
    /// 編集対象のモデル。
    /// </summary>
    private BoardInfoSettingModel _origin_model;

    /// <summary>
    /// プロジェクト。
    /// </summary>
    private IProjectManager _project;

    /// <summary>
    /// シートの割り当て情報。
    /// </summary>
    private AssignSheetProvider _assign_sheet_provider;

    /// <summary>
    /// 割り当て可能なシートの提供元。
    /// </summary>
    private IAssignableSheetProvider _assignable_sheet_provider;

    /// <summary>
    /// シート名の提供元。
    /// </summary>
    private IAssignSheetNameProvider _assign_sheet_name_provider;
    #endregion

    #region アクセサ
    /// <summary>
    /// データ更新時に上書きするか。
    /// </summary>
    public ReactiveProperty<bool> IsUpdateCompareOperation { get; private set; }

    /// <summary>
    /// 基板属性のリスト。
    /// </summary>
    public ReactiveProperty<ReactiveCollection<PcbLinkedAttributeItem>> PcbLinkedAttributes { get; private set; }

    /// <summary>
    /// ユーザー定義属性のリスト。
    /// </summary>
    public ReactiveProperty<ReactiveCollection<CustomAttributeItem>> UserAttributes { get; private set; }

    /// <summary>
    /// ユーザー定義属性内で選択されているアイテム。
    /// </summary>
    public ReactiveProperty<CustomAttributeItem> SelectedAttribute { get; private set; }

    /// <summary>
    /// ユーザー定義属性内で選択されているアイテム（複数）。
    /// </summary>
    public ReactiveProperty<CustomAttributeItem[]> SelectedAttributes { get; private set; }

    /// <summary>
    /// ユーザー定義属性を追加する処理。
    /// </summary>
    public ReactiveCommand AddAttributeCommand { get; private set; }

    /// <summary>
    /// ユーザー定義属性を削除する処理。
    /// </summary>
    public ReactiveCommand DelAttributeCommand { get; private set; }

    /// <summary>
    /// アイテムを一つ上へ移動する処理。
    /// </summary>
    public ReactiveCommand MoveUpCommand { get; private set; }

    /// <summary>
    /// アイテムを一つ下へ移動する処理。
    /// </summary>
    public ReactiveCommand MoveDownCommand { get; private set; }

    /// <summary>
    /// 選択したシートの基板から属性値を更新する処理。
    /// </summary>
    public ReactiveCommand UpdateAttributeCommand { get; private set; }

    /// <summary>
    /// PropertyChangedを通知。
    /// </summary>
    public ReactiveCommand NotifyPropertyChangedCommand { get; private set; }

    /// <summary>
    /// 属性変更の購読。
    /// </summary>
    private CompositeDisposable attribute_changed_subscriptions = new CompositeDisposable();
    #endregion

    #region コンストラクタ
    /// <summary>
    /// コンストラクタ。
    /// </summary>
    public BoardInfoViewModel(BoardInfoSettingModel model, IProjectManager project)
    {
        _origin_model = model;
        _project = project;
        // The project is cast to IProjectManagerData for its sheet assignment and raw project, so
        // a manager that does not implement that interface throws InvalidCastException here.
        _assign_sheet_provider = ((IProjectManagerData)project).AssignSheetProvider;
        _assignable_sheet_provider = new AssignableSheetProvider(((IProjectManagerData)project).Project, false, false, false);
        _assign_sheet_name_provider = new AssignSheetNameProvider(((IProjectManagerData)project).Project);

        // Only the starting value is copied; the model itself is not touched again until DoFix.
        IsUpdateCompareOperation.Value = model.IsUpdateCompareOperation;

        // These fallback items carry localized labels and are used when the model has no name or
        // weight attribute.
        var _name = new BoardNameAttributeItem(Renrano_.Message(LM.String.File_Name));
        var _weight = new BoardWeightAttributeItem(Renrano_.Message(LM.String.BoardWeight));

        // Each recognised attribute replaces its fallback, and if the model holds two name
        // attributes the later one wins. Any other subtype reaches the debug break and is dropped,
        // so after the loop the list holds exactly name then weight.
        foreach (PcbLinkedBoardAttributeBase item in model.PCBLinkedAttributes)
        {
            var name = item as BoardNameAttribute;
            if (name != null)
            {
                _name = new BoardNameAttributeItem(name);
                continue;
            }

            var weight = item as BoardWeightAttribute;
            if (weight != null)
            {
                _weight = new BoardWeightAttributeItem(weight);
                continue;
            }

            Debug.Setting.Break();
        }

        PcbLinkedAttributes.Value.Add(_name);
        PcbLinkedAttributes.Value.Add(_weight);

        // User attributes are wrapped in model order, so row position mirrors the model's order.
        UserAttributes.Value.AddRange(model.UserAttributes.Select(attr =>
        {
            return new CustomAttributeItem(attr);
        }));

        // Subscribing only after both lists are filled means the replayed initial values see every
        // loaded item, so the first _reset_subscriptions covers them all.
        _subscribe();
    }
    #endregion

    #region メソッド
    /// <summary>
    /// 入力された値をモデルに適用します。
    /// </summary>
    public void DoFix()
    {
        // Both model lists are cleared and rebuilt from the current rows, so reordering done with
        // MoveUp/MoveDown is persisted and deleted rows disappear from the model.
        _origin_model.PCBLinkedAttributes.Clear();

        _origin_model.PCBLinkedAttributes.AddRange(PcbLinkedAttributes.Value.Select(attr =>
        {
            return attr.GetBoardAttribute();
        }));

        _origin_model.UserAttributes.Clear();
        _origin_model.UserAttributes.AddRange(UserAttributes.Value.Select(attr =>
        {
            return attr.GetBoardAttribute();
        }));

        _origin_model.IsUpdateCompareOperation = IsUpdateCompareOperation.Value;
    }

    /// <inheritdoc/>
    protected override void _create_property()
    {
        // Every property is added to _cd so disposing the base tears them down. Both lists start
        // as empty collections, and SelectedAttributes starts as an empty array so the Any()
        // checks in the command predicates have a value from the start.
        IsUpdateCompareOperation = new ReactiveProperty<bool>().AddTo(_cd);
        PcbLinkedAttributes = new ReactiveProperty<ReactiveCollection<PcbLinkedAttributeItem>>(new ReactiveCollection<PcbLinkedAttributeItem>()).AddTo(_cd);
        UserAttributes = new ReactiveProperty<ReactiveCollection<CustomAttributeItem>>(new ReactiveCollection<CustomAttributeItem>()).AddTo(_cd);
        SelectedAttribute = new ReactiveProperty<CustomAttributeItem>().AddTo(_cd);
        SelectedAttributes = new ReactiveProperty<CustomAttributeItem[]>(Array.Empty<CustomAttributeItem>()).AddTo(_cd);
    }

    /// <inheritdoc/>
    protected override void _create_command()
    {
        AddAttributeCommand = new ReactiveCommand().AddTo(_cd);
        // This command is enabled only while at least one user attribute is selected; the
        // predicate reads SelectedAttributes.Value, which is the value just pushed.
        DelAttributeCommand = SelectedAttributes.Select(_ => SelectedAttributes.Value.Any()).ToReactiveCommand().AddTo(_cd);
        // CombineLatest re-evaluates when either the selection or the list notifies, and the list
        // notifies through ForceNotify after each collection change, so the button state tracks
        // moves. The command is disabled when nothing is selected or when the first row is
        // selected. Example: rows [A,B,C] with B selected is enabled, while A and C selected is
        // disabled.
        MoveUpCommand = SelectedAttributes.CombineLatest(UserAttributes, (selected, user_attributes) =>
        {
            if (!selected.Any()) return false;
            var x = UserAttributes.Value.FirstOrDefault();
            if (selected.Contains(x)) return false;

            return true;
        }).ToReactiveCommand().AddTo(_cd);
        // This mirrors MoveUp against the last row: with rows [A,B,C], any selection containing C
        // disables it.
        MoveDownCommand = SelectedAttributes.CombineLatest(UserAttributes, (selected, user_attributes) =>
        {
            if (!selected.Any()) return false;
            var x = UserAttributes.Value.LastOrDefault();
            if (selected.Contains(x)) return false;

            return true;
        }).ToReactiveCommand().AddTo(_cd);
        UpdateAttributeCommand = new ReactiveCommand().AddTo(_cd);
        NotifyPropertyChangedCommand = new ReactiveCommand().AddTo(_cd);
    }

    /// <summary>
    /// 各プロパティとコマンドを購読する。
    /// </summary>
    private void _subscribe()
    {
        // ReactiveProperty replays its current value on Subscribe, so each handler runs once here
        // and the two list handlers build the item subscriptions immediately.
        IsUpdateCompareOperation.Subscribe(_event_changed_is_update_compare_operation);

        PcbLinkedAttributes.Subscribe(_event_changed_pcb_linked_attributes);
        UserAttributes.Subscribe(_event_changed_user_attributes);

        SelectedAttribute.Subscribe(_event_changed_selected_attribute);
        SelectedAttributes.Subscribe(_event_changed_selected_attributes);
        AddAttributeCommand.Subscribe(_event_add_attribute);
        DelAttributeCommand.Subscribe(_event_delete_attribute);
        MoveUpCommand.Subscribe(_event_move_up);
        MoveDownCommand.Subscribe(_event_move_down);
        UpdateAttributeCommand.Subscribe(_event_update_attribute);
        NotifyPropertyChangedCommand.Subscribe(_event_notify_property_changed);
    }

    /// <summary>
    /// 属性（項目）変更が来たら、OnPropertyChanged()を呼ぶ購読処理を購読し直す。
    /// </summary>
    private void _reset_subscriptions()
    {
        // Clear disposes the collection-change subscriptions held so far before new ones are
        // added, so a list that was replaced no longer drives ForceNotify.
        attribute_changed_subscriptions.Clear();
        _subscribe_to_pcb_linked_attributes_property_changes();
        _subscribe_to_user_attributes_property_changes();
    }

    /// <summary>
    /// PCBに連携する基本属性のアイテムの変更を購読する。
    /// </summary>
    private void _subscribe_to_pcb_linked_attributes_property_changes()
    {
        if (PcbLinkedAttributes.Value == null)
        {
            return;
        }

        // A collection change re-notifies PcbLinkedAttributes, which reaches
        // _event_changed_pcb_linked_attributes and rebuilds the subscriptions, so items added
        // later are watched too.
        PcbLinkedAttributes.Value.CollectionChangedAsObservable().Subscribe(_ =>
        {
            // NOTE:ReactivePropertyの値が更新されたことをOnPropertyChanged()で通知する。(これがないとViewModelを使っているViewで適切に表示とかが更新されない)
            PcbLinkedAttributes.ForceNotify();
        }).AddTo(attribute_changed_subscriptions);

        // An edit of any item's name or value ends in NotifyPropertyChangedCommand.
        foreach (var item in PcbLinkedAttributes.Value)
        {
            item.AttributeName.Subscribe(_ =>
            {
                NotifyPropertyChangedCommand.Execute();
            });
            item.Value.Subscribe(_ =>
            {
                NotifyPropertyChangedCommand.Execute();
            });
        }
    }

    /// <summary>
    /// ユーザー定義属性のアイテムの変更を購読する。
    /// </summary>
    private void _subscribe_to_user_attributes_property_changes()
    {
        if (UserAttributes.Value == null)
        {
            return;
        }

        // Adding, removing or moving a user attribute goes through this path. ForceNotify
        // re-triggers _event_changed_user_attributes, which resubscribes every current row and
        // also re-evaluates the MoveUp/MoveDown predicates.
        UserAttributes.Value.CollectionChangedAsObservable().Subscribe(_ =>
        {
            // NOTE:ReactivePropertyの値が更新されたことをOnPropertyChanged()で通知する。(これがないとViewModelを使っているViewで適切に表示とかが更新されない)
            UserAttributes.ForceNotify();
        }).AddTo(attribute_changed_subscriptions);

        // Edits to a row's name or value are routed into NotifyPropertyChangedCommand as well.
        foreach (var item in UserAttributes.Value)
        {
            item.AttributeName.Subscribe(_ =>
            {
                NotifyPropertyChangedCommand.Execute();
            });
            item.Value.Subscribe(_ =>
            {
                NotifyPropertyChangedCommand.Execute();
            });
        }
    }

    /// <summary>
    /// データ更新時に上書きするかが変更された時の命令。
    /// </summary>
    /// <param name="is_update"></param>
    private void _event_changed_is_update_compare_operation(bool is_update)
    {
        try
        {
            // Toggling the option goes through the same NotifyPropertyChangedCommand as list and
            // item edits. Errors are shown through ExceptionTool instead of escaping into the Rx
            // pipeline.
            NotifyPropertyChangedCommand.Execute();
        }
        catch (System.Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 「PCBに連携する属性」リストアイテムが変更された時の命令。
    /// </summary>
    /// <param name="attributes"></param>
    private void _event_changed_pcb_linked_attributes(IEnumerable<PcbLinkedAttributeItem> attributes)
    {
        try
        {
            // Resubscribing comes before the notify so that the current list's items are already
            // watched when it fires.
            _reset_subscriptions();
            NotifyPropertyChangedCommand.Execute();
        }
        catch (System.Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 「ユーザー定義属性」リストアイテムが変更された時の命令。
    /// </summary>
    /// <param name="attributes"></param>
    private void _event_changed_user_attributes(IEnumerable<CustomAttributeItem> attributes)
    {
        try
        {
            // Both lists are resubscribed even though only the user list changed, because
            // _reset_subscriptions clears the CompositeDisposable that both share.
            _reset_subscriptions();
            NotifyPropertyChangedCommand.Execute();
        }
        catch (System.Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// ユーザー定義属性内で選択されているアイテムが変更された時の命令。
    /// </summary>
    /// <param name="selected_attribute"></param>
    private void _event_changed_selected_attribute(CustomAttributeItem selected_attribute)
    {
    }

    /// <summary>
    /// ユーザー定義属性内で選択されているアイテム（複数）が変更された時の命令。
    /// </summary>
    /// <param name="selected_attributes"></param>
    private void _event_changed_selected_attributes(IEnumerable<CustomAttributeItem> selected_attributes)
    {
    }

    /// <summary>
    /// ユーザー定義属性を追加する時の命令。
    /// </summary>
    private void _event_add_attribute()
    {
        try
        {
            using (var input = new InputDialog(Renrano_.Message(LM.Message.InputAttributeName), Renrano_.Message(LM.String.AddAttribute), InputDialog.CanDoOkType.All))
            {
                // Cancelling the dialog adds nothing.
                if (input.ShowDialog() != true) return;

                var attr_name = input.Text.ToTrimOrEmpty();

                // A name already used in either list is silently ignored, which keeps attribute
                // names unique across both lists.
                if (PcbLinkedAttributes.Value.Any(o => o.AttributeName.Value == attr_name)) return;
                if (UserAttributes.Value.Any(o => o.AttributeName.Value == attr_name)) return;

                // The new attribute starts with an empty value. Adding it raises
                // CollectionChanged, which brings the new row under the edit subscriptions.
                UserAttributes.Value.Add(new CustomAttributeItem(attr_name, string.Empty));
            }
        }
        catch (System.Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// ユーザー定義属性を削除する時の命令。
    /// </summary>
    private void _event_delete_attribute()
    {
        try
        {
            // The single SelectedAttribute is the anchor here. Without it nothing is deleted, even
            // when SelectedAttributes is non-empty.
            if (SelectedAttribute.Value == null) return;

            //削除前の選択位置を取得し、削除後のアイテム数の範囲内に収まるよう調整してから選択し直す。
            var index = UserAttributes.Value.IndexOf(SelectedAttribute.Value);

            // The selection is copied with ToArray, so removals that raise notifications do not
            // disturb the loop. Removing an item that is not a row just returns false.
            foreach (var custom_attribute in SelectedAttributes.Value.ToArray())
                UserAttributes.Value.Remove(custom_attribute);

            index = Renrano.Utility.Math.Instance.GetSelectedIndex(index, UserAttributes.Value.Count);
            SelectedAttribute.Value = UserAttributes.Value.At(index);
        }
        catch (System.Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// ユーザー定義属性を上へ移動する時の命令。
    /// </summary>
    private void _event_move_up()
    {
        try
        {
            if (SelectedAttributes.Value == null) return;

            // Intersecting with the rows keeps only selected items that are still present, and the
            // HashSet gives fast membership checks. Iterating in list order moves the top rows
            // first, so adjacent selected rows keep their relative order. Example: in [A,B,C] with
            // B and C selected, B goes from 1 to 0 giving [B,A,C], then C goes from 2 to 1 giving
            // [B,C,A].
            var user_attr = UserAttributes.Value.ToList();
            var selested_items = new HashSet<CustomAttributeItem>(user_attr.Intersect(SelectedAttributes.Value.OfType<CustomAttributeItem>().ToList()));

            foreach (var item in user_attr.Where(selested_items.Contains).ToList())// ToList()しないとコレクション変更中を列挙することになるので
            {
                // IndexOf is read again on each pass because earlier moves shift positions.
                var index = UserAttributes.Value.IndexOf(item);
                if (index == -1) continue;

                UserAttributes.Value.Move(index, index - 1);
            }
        }
        catch (System.Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// ユーザー定義属性を下へ移動する時の命令。
    /// </summary>
    private void _event_move_down()
    {
        try
        {
            if (SelectedAttributes.Value == null) return;

            // The rows are reversed so that the lowest selected row moves first and selected rows
            // do not overtake each other. Example: in [A,B,C] with A and B selected, B goes from 1
            // to 2 giving [A,C,B], then A goes from 0 to 1 giving [C,A,B].
            var user_attr = UserAttributes.Value.Reverse().ToList();
            var selested_items = new HashSet<CustomAttributeItem>(user_attr.Intersect(SelectedAttributes.Value.OfType<CustomAttributeItem>().ToList()));

            foreach (var item in user_attr.Where(selested_items.Contains).ToList())// ToList()しないとコレクション変更中を列挙することになるので
            {
                // The index is read from the live list, not from the reversed copy, because Move
                // works on real positions.
                var index = UserAttributes.Value.IndexOf(item);
                if (index == -1) continue;

                UserAttributes.Value.Move(index, index + 1);
            }
        }
        catch (System.Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// 選択したシートの基板から属性値を更新する時の命令。
    /// </summary>
    private void _event_update_attribute()
    {
        try
        {
            var assignable_sheets = _assignable_sheet_provider.GetAssignableSheet(SettingScope.PCB);
            // The sheet list is the PCB scope (boards, as GetTargetPcbs below reads them); cancel or no selection leaves all
            // values unchanged.
            using (var dlg = new SelectSheetDialog(new SheetCollection(assignable_sheets.ToArray(), _assign_sheet_name_provider)))
            {
                if (dlg.ShowDialog() != true) return;
                if (dlg.SelectSheet == null) return;

                // Only the first PCB assigned to the chosen sheet is read; it is materialized once
                // and used for both values.
                var target = _assign_sheet_provider.GetTargetPcbs(dlg.SelectSheet).FirstOrDefault();
                var pcb_core = (target as IPCBDataCore).Materialize();

                foreach (var item in PcbLinkedAttributes.Value)
                {
                    // The type pattern picks the target per item. Name receives the document name
                    // into Value, weight receives the computed board weight into Weight, and any
                    // other item type is left unchanged.
                    switch (item)
                    {
                        case BoardNameAttributeItem name:
                            name.Value.Value = pcb_core.DoucmentName;
                            break;
                        case BoardWeightAttributeItem weight:
                            weight.Weight.Value = ((IGetableBoardInfo)pcb_core).GetBoardWeight();
                            break;
                    }
                }
            }
        }
        catch (System.Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// PropertyChangedを通知する時の命令。
    /// </summary>
    private void _event_notify_property_changed()
    {
    }
    #endregion
}
