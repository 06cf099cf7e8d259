/*
 * Edits a table of keyword-to-attribute entries and writes it back to a settings model. The
 * constructor copies the model's Map into an observable collection of KeyAttrPairItem rows. It
 * also builds attribute choice lists for the Frame, Variation and OBL_IFAttribute types. Commands
 * add a row after an input dialog, delete the selected rows, shift the selected rows one place up
 * or down, and set the selected row's attribute from the list that matches its type. Every
 * collection change forces a KeyAttrPairs notification, which rebuilds the per-row subscriptions.
 * VariationSave reports duplicate keywords, and DoFix replaces the model's Map with a dictionary
 * built from the rows.
 */
using Renrano.Data;
using Renrano.Interface;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.KeywordAttributeMapping;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using RenranoModule = Renrano.Interface.RenranoModule;
using InputDialog = Renrano.Utility.Dialog.InputDialog;

/// <summary>
/// [正逆変換]Qファイルバージョン間キーワード属性対応表設定のViewModelです。
/// </summary>
internal sealed class KeywordAttributeMappingViewModel : AbstractReactivePropertyViewModel
{
    /// <summary>
    /// キーワードと属性名の変換対を取得します。
    /// </summary>
    public ReactiveProperty<ReactiveCollection<KeyAttrPairItem>> KeyAttrPairs { get; private set; }

    /// <summary>
    /// 選択されたキーワードと属性名の変換対を取得します。
    /// </summary>
    public ReactiveProperty<KeyAttrPairItem> SelectedPair { get; private set; }

    /// <summary>
    /// 複数選択されたキーワードと属性名の変換対を取得します。
    /// </summary>
    public ReactiveProperty<KeyAttrPairItem[]> SelectedPairs { get; private set; }

    /// <summary>
    /// キーワードと属性名の変換対を追加するコマンドを取得します。
    /// </summary>
    public ReactiveCommand AddPairCommand { get; private set; }

    /// <summary>
    /// キーワードと属性名の変換対を削除するコマンドを取得します。
    /// </summary>
    public ReactiveCommand DeletePairCommand { get; private set; }

    /// <summary>
    /// キーワードと属性名の変換対を上に移動するコマンドを取得します。
    /// </summary>
    public ReactiveCommand MoveUpCommand { get; private set; }

    /// <summary>
    /// キーワードと属性名の変換対を下に移動するコマンドを取得します。
    /// </summary>
    public ReactiveCommand MoveDownCommand { get; private set; }

    /// <summary>
    /// 属性名を選択するコマンドを取得します。
    /// </summary>
    public ReactiveCommand SelectAttributeCommand { get; private set; }

    /// <summary>
    /// プロパティ変更を通知するコマンドを取得します。
    /// </summary>
    public ReactiveCommand NotifyPropertyChangedCommand { get; private set; }

    /// <summary>
    /// <see cref="KeyAttrPairs"/> に登録された項目のイベントを購読しているリソース管理オブジェクト。
    /// </summary>
    /// <remarks>
    /// 次に再購読される前に破棄されます。
    /// </remarks>
    private System.Reactive.Disposables.CompositeDisposable _attribute_pair_disposable = new System.Reactive.Disposables.CompositeDisposable();

    /// <summary>
    /// Choice lists for the attribute dialog, built once from the constructor's strings;
    /// _event_select_attribute picks one of the three by the row's type.
    /// </summary>
    private readonly AttributeItem[] _frame_attributes;

    private readonly AttributeItem[] _variation_attributes;

    private readonly AttributeItem[] _obl_if_attributes;

    /// <summary>
    /// The model that the constructor reads from and that DoFix writes back to.
    /// </summary>
    private KeywordAttributeMappingSettingModel _model;

    /// <summary>
    /// インスタンスを初期化します。
    /// </summary>
    public KeywordAttributeMappingViewModel(KeywordAttributeMappingSettingModel model, IEnumerable<string> frame_attributes, IEnumerable<string> variation_attributes, IEnumerable<string> obl_if_attributes)
    {
        this._model = model;
        // 初回
        var pairs = model.Map.Values.Select(pair => new KeyAttrPairItem(pair.Key.Key, pair.Type, pair.AttributeName)).ToArray();
        // The rows are added before _subscribe runs, so no handler sees this initial fill; the
        // first KeyAttrPairs notification on subscribe wires them up instead.
        this.KeyAttrPairs.Value.AddRange(pairs);
        _frame_attributes = frame_attributes.Select(x => new AttributeItem(x)).ToArray();
        _variation_attributes = variation_attributes.Select(x => new AttributeItem(x)).ToArray();
        _obl_if_attributes = obl_if_attributes.Select(x => new AttributeItem(x)).ToArray();
        // Subscribing to a ReactiveProperty in the default mode raises its current value at once,
        // so _event_changed_key_attribute_pairs runs here and sets up the per-row subscriptions
        // for the rows just added.
        _subscribe();
    }

    /// <summary>
    /// 属性名対応表リスト画面に設定されたキーワードと属性名の対応表を確定し、システム情報に設定します。
    /// </summary>
    public void DoFix()
    {
        // A row with no attribute is stored with an empty attribute name. ToDictionary throws
        // ArgumentException when two rows share a key.
        _model.Map = KeyAttrPairs.Value
            .Select(pair => new KeywordAttributePair(pair.Key.Value, pair.Type.Value, pair.Attribute.Value?.ViewName ?? string.Empty))
            .ToDictionary(pair => pair.Key);
    }

    /// <summary>
    /// キーワードの重複があるときに対話ダイアログを表示します。
    /// </summary>
    /// <returns>保存できるかどうか返します。</returns>
    public bool VariationSave()
    {
        // The call checks only the current rows; the model is not touched, so a false result
        // leaves the table as the user left it.
        var (outline_dup, variation_obl_dup) = _get_duplication_keywords();

        // The body always returns, so the loop acts as a single check: any duplicate shows one
        // message and blocks the save.
        while (outline_dup.Any() || variation_obl_dup.Any())
        {
            // The first argument lists keywords duplicated as Frame entries and the second those
            // duplicated as Variation entries, each joined with commas, for example "A,B".
            string message = Renrano_.Message(LM.Message.メッセージ2241, string.Join(",", outline_dup), string.Join(",", variation_obl_dup));
            RenranoModule.UIDialog.MessageDialog_Show(message, Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.None);
            return false;
        }

        return true;
    }

    protected override void _create_property()
    {
        // Default mode combines DistinctUntilChanged with raising the latest value on subscribe.
        // Because the collection instance never changes, only ForceNotify makes this property emit
        // again after the first time.
        KeyAttrPairs = new ReactiveProperty<ReactiveCollection<KeyAttrPairItem>>(new ReactiveCollection<KeyAttrPairItem>(), mode: ReactivePropertyMode.Default).AddTo(_cd);
        SelectedPair = new ReactiveProperty<KeyAttrPairItem>().AddTo(_cd);
        // This starts as an empty array rather than null, so the Any checks in the command
        // conditions have a value from the start.
        SelectedPairs = new ReactiveProperty<KeyAttrPairItem[]>(new KeyAttrPairItem[0], mode: ReactivePropertyMode.Default).AddTo(_cd);
    }

    protected override void _create_command()
    {
        AddPairCommand = new ReactiveCommand().AddTo(_cd);
        // The delete command is enabled while at least one row is multi-selected.
        DeletePairCommand = SelectedPairs.Select(_ => SelectedPairs.Value.Any()).ToReactiveCommand().AddTo(_cd);
        // This is recomputed when the selection changes or when KeyAttrPairs is force-notified
        // after a collection change. For rows [A,B,C], a selection of {B} enables the command,
        // while {A,C} or an empty selection disables it, because the top row cannot move up.
        MoveUpCommand = SelectedPairs.CombineLatest(KeyAttrPairs, (selected_pairs, pairs) =>
        {
            if (!selected_pairs.Any())
                return false;

            var first = KeyAttrPairs.Value.FirstOrDefault();

            if (selected_pairs.Contains(first))
                return false;

            return true;
        }).ToReactiveCommand().AddTo(_cd);
        // This mirrors MoveUpCommand but checks the last row. For rows [A,B,C], a selection of
        // {A,B} enables the command and {C} disables it.
        MoveDownCommand = SelectedPairs.CombineLatest(KeyAttrPairs, (selected_pairs, pairs) =>
        {
            if (!selected_pairs.Any())
                return false;

            var first = KeyAttrPairs.Value.LastOrDefault();

            if (selected_pairs.Contains(first))
                return false;

            return true;
        }).ToReactiveCommand().AddTo(_cd);
        SelectAttributeCommand = SelectedPair.Select(_ => SelectedPair != null).ToReactiveCommand().AddTo(_cd);
        NotifyPropertyChangedCommand = new ReactiveCommand().AddTo(_cd);
    }

    /// <summary>
    /// イベント購読します。
    /// </summary>
    private void _subscribe()
    {
        KeyAttrPairs.Subscribe(_event_changed_key_attribute_pairs);
        SelectedPair.Subscribe(_event_changed_selected_pair);
        SelectedPairs.Subscribe(_event_changed_selected_pairs);
        AddPairCommand.Subscribe(_event_add_pair);
        DeletePairCommand.Subscribe(_event_delete_pair);
        MoveUpCommand.Subscribe(_event_move_up);
        MoveDownCommand.Subscribe(_event_move_down);
        SelectAttributeCommand.Subscribe(_event_select_attribute);
        NotifyPropertyChangedCommand.Subscribe(_event_notify_property_change);
    }

    /// <summary>
    /// プロパティ変更通知の購読を再設定します。
    /// </summary>
    private void _reset_subscriptions()
    {
        // Clear disposes the current row and collection subscriptions but keeps the container
        // usable. Without it, each rebuild would add a second handler to rows that were already
        // subscribed, and removed rows would keep firing.
        _attribute_pair_disposable.Clear();
        _subscribe_to_key_attribute_pair_property_changes();
    }

    /// <summary>
    /// <see cref="KeyAttrPairs"/> の項目のプロパティの変更を通知するイベントを購読します。
    /// </summary>
    private void _subscribe_to_key_attribute_pair_property_changes()
    {
        if (KeyAttrPairs.Value is null)
            return;

        // Addはイベントを購読していないので
        KeyAttrPairs.Value.CollectionChangedAsObservable().Subscribe(_ =>
        {
            // ForceNotify makes KeyAttrPairs emit even though the instance is the same. This
            // reruns _event_changed_key_attribute_pairs, which disposes this very subscription and
            // subscribes afresh, so rows added by Add or AddRange get their handlers too.
            KeyAttrPairs.ForceNotify();
        }).AddTo(_attribute_pair_disposable);

        // Any change to a row's Key, Type or Attribute is forwarded as one
        // NotifyPropertyChangedCommand execution.
        foreach (var pair in KeyAttrPairs.Value)
        {
            pair.Key.Subscribe(_ =>
            {
                NotifyPropertyChangedCommand.Execute();
            }).AddTo(_attribute_pair_disposable);

            pair.Type.Subscribe(_ =>
            {
                NotifyPropertyChangedCommand.Execute();
            }).AddTo(_attribute_pair_disposable);

            pair.Attribute.Subscribe(_ =>
            {
                NotifyPropertyChangedCommand.Execute();
            }).AddTo(_attribute_pair_disposable);
        }
    }

    /// <summary>
    /// <see cref="KeyAttrPairs"/> が変更されたときのイベントです。
    /// </summary>
    private void _event_changed_key_attribute_pairs(IEnumerable<KeyAttrPairItem> pairs)
    {
        try
        {
            // Rebuilding the subscriptions must happen on every collection notification. Otherwise
            // rows added after construction would never report their edits.
            _reset_subscriptions();
            this.NotifyPropertyChangedCommand.Execute();
        }
        catch (Exception ex)
        {
            ex.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// <see cref="SelectedPair"/> が変更されたときのイベントです。
    /// </summary>
    private void _event_changed_selected_pair(KeyAttrPairItem selected_pair)
    {
    }

    /// <summary>
    /// <see cref="SelectedPairs"/> が変更されたときのイベントです。
    /// </summary>
    private void _event_changed_selected_pairs(KeyAttrPairItem[] selected_pairs)
    {
    }

    /// <summary>
    /// キーワードと属性名の対応表を追加するときのイベントです。
    /// </summary>
    private void _event_add_pair()
    {
        try
        {
            using (var dialog = new InputDialog(Renrano_.Message(LM.Message.メッセージ707), Renrano_.Message(LM.String.入力), true))
            {
                if (dialog.ShowDialog() is true)
                {
                    // The typed keyword is trimmed before the duplicate check, so "A " and "A"
                    // count as the same key.
                    string keyword = dialog.Text.ToTrimOrEmpty();

                    // A keyword that already exists is dropped without any message.
                    if (KeyAttrPairs.Value.Any(o => o.Key.Value == keyword))
                        return;

                    // New rows start as Frame with an empty attribute name. Adding a row raises
                    // CollectionChanged, which rebuilds the subscriptions.
                    KeyAttrPairs.Value.Add(new KeyAttrPairItem(keyword, KeywordAttributePair.AttributeType.Frame, string.Empty));
                }
            }
        }
        catch (Exception ex)
        {
            ex.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// キーワードと属性名の対応表を削除するときのイベントです。
    /// </summary>
    private void _event_delete_pair()
    {
        try
        {
            if (SelectedPair.Value is null)
                return;

            // The position of the focused row is taken before any removal, because each Remove
            // shifts the rows below it up by one.
            int index = KeyAttrPairs.Value.IndexOf(SelectedPair.Value);

            // Every multi-selected row is removed, not just SelectedPair; each Remove triggers its
            // own subscription rebuild.
            foreach (var pair in SelectedPairs.Value)
                KeyAttrPairs.Value.Remove(pair);

            // The old position is adjusted against the shrunken count, and the row there becomes
            // the new focused row.
            index = Renrano.Utility.Math.Instance.GetSelectedIndex(index, KeyAttrPairs.Value.Count);

            SelectedPair.Value = KeyAttrPairs.Value.At(index);
        }
        catch (Exception ex)
        {
            ex.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// キーワードと属性名の対応表を上に移動するときのイベントです。
    /// </summary>
    private void _event_move_up()
    {
        try
        {
            if (SelectedPairs.Value is null)
                return;

            // The rows are copied first, because Move changes the live collection while the loop
            // runs.
            var pairs = KeyAttrPairs.Value.ToList();
            // Intersect keeps only selected rows still present in the table, so stale selections
            // are ignored.
            var set = new HashSet<KeyAttrPairItem>(pairs.Intersect(SelectedPairs.Value.OfType<KeyAttrPairItem>().ToList()));

            // The rows are moved top to bottom. For [A,B,C,D] with {B,C} selected, B goes from 1
            // to 0 giving [B,A,C,D], then C goes from 2 to 1 giving [B,C,A,D]. Moving bottom to
            // top would let C jump back over B.
            foreach (var pair in pairs.Where(set.Contains).ToList())
            {
                int index = KeyAttrPairs.Value.IndexOf(pair);

                if (index == -1)
                    continue;

                // Index 0 would mean Move(0,-1). This handler relies on MoveUpCommand being
                // disabled whenever the top row is selected.
                KeyAttrPairs.Value.Move(index, index - 1);
            }
        }
        catch (Exception ex)
        {
            ex.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// キーワードと属性名の対応表を下に移動するときのイベントです。
    /// </summary>
    private void _event_move_down()
    {
        try
        {
            if (SelectedPairs.Value is null)
                return;

            // The list is reversed so the lowest selected row moves first. For [A,B,C,D] with
            // {B,C} selected, C goes from 2 to 3 giving [A,B,D,C], then B goes from 1 to 2 giving
            // [A,D,B,C].
            var pairs = KeyAttrPairs.Value.Reverse().ToList();
            var set = new HashSet<KeyAttrPairItem>(pairs.Intersect(SelectedPairs.Value.OfType<KeyAttrPairItem>().ToList()));

            foreach (var pair in pairs.Where(set.Contains).ToList())
            {
                int index = KeyAttrPairs.Value.IndexOf(pair);

                if (index == -1)
                    continue;

                // The last row would give Move(n-1,n). MoveDownCommand is disabled whenever that
                // row is selected.
                KeyAttrPairs.Value.Move(index, index + 1);
            }
        }
        catch (Exception ex)
        {
            ex.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// 属性名を選択するときのイベントです。
    /// </summary>
    private void _event_select_attribute()
    {
        try
        {
            if (SelectedPair.Value is null)
                return;

            string[] select_source_attributes;
            AttributeItem[] select_can_attributes;

            // The attribute list offered depends on the entry's type: Frame uses the frame
            // attributes, Variation the variation attributes, and OBL_IFAttribute the obl-if attributes.
            // Any other type gets an empty list.
            switch (SelectedPair.Value.Type.Value)
            {
                case KeywordAttributePair.AttributeType.Frame:
                    select_source_attributes = _frame_attributes.Select(attribute => attribute.ViewName).ToArray();
                    select_can_attributes = _frame_attributes;
                    break;
                case KeywordAttributePair.AttributeType.Variation:
                    select_source_attributes = _variation_attributes.Select(attribute => attribute.ViewName).ToArray();
                    select_can_attributes = _variation_attributes;
                    break;
                case KeywordAttributePair.AttributeType.OBL_IFAttribute:
                    select_source_attributes = _obl_if_attributes.Select(attribute => attribute.ViewName).ToArray();
                    select_can_attributes = _obl_if_attributes;
                    break;
                default:
                    select_source_attributes = new string[] { };
                    select_can_attributes = new AttributeItem[] { };
                    break;
            }

            // The dialog shows view names only, so the choice is mapped back to its AttributeItem
            // after the dialog closes.
            ListDialog dialog = new ListDialog(select_source_attributes);

            // The dialog is limited to a single choice, because only the first entry of Selecteds
            // is used.
            dialog.SetSelectCount(1);

            if (dialog.ShowDialog() is true)
            {
                // The first AttributeItem whose ViewName equals the chosen text wins, so items
                // with repeated view names resolve to the earliest one.
                var value = select_can_attributes.FirstOrDefault(attribute => attribute.ViewName == dialog.Selecteds.First());

                if (value is null)
                    return;

                // Setting the attribute fires the row's subscription, which executes
                // NotifyPropertyChangedCommand.
                SelectedPair.Value.Attribute.Value = value;
            }
        }
        catch (Exception ex)
        {
            ex.Trap_ShowMessage();
        }
    }

    /// <summary>
    /// プロパティ変更通知を受け取るイベントです。
    /// </summary>
    private void _event_notify_property_change()
    {
    }

    /// <summary>
    /// キーワードの重複を確認します。
    /// </summary>
    /// <returns>概要キーワード、L/M間キーワードの重複を返します。</returns>
    private (HashSet<string> outline_dup, HashSet<string> variation_obl_dup) _get_duplication_keywords()
    {
        HashSet<string> outline_dup = new HashSet<string>();
        HashSet<string> variation_obl_dup = new HashSet<string>();

        // Keys are grouped by exact string equality, so case differences count as different
        // keywords.
        foreach (var pairs in KeyAttrPairs.Value.GroupBy(a => a.Key.Value))
        {
            // Groups with a single row are skipped. For rows (K,Frame), (K,Variation) and
            // (L,Frame), only K is examined.
            if (pairs.Count() <= 1)
                continue;

            foreach (var pair in pairs)
            {
                // Only Frame and Variation entries are reported. Duplicates of any other type
                // are not collected, yet they would still make DoFix's ToDictionary throw.
                switch (pair.Type.Value)
                {
                    case KeywordAttributePair.AttributeType.Frame:
                        outline_dup.Add(pair.Key.Value);
                        break;
                    case KeywordAttributePair.AttributeType.Variation:
                        variation_obl_dup.Add(pair.Key.Value);
                        break;
                }
            }
        }

        // With the example rows above, the result is outline_dup {K} and variation_obl_dup {K}.
        // Each set holds distinct keywords, so a key repeated three times is listed once.
        return (outline_dup, variation_obl_dup);
    }
}
