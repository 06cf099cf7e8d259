/*
 * Backs a settings panel that edits two lists of attribute names: a hidden list of plain strings
 * and an ordered display list of AttributeItem entries, each with a name and a visibility flag,
 * plus a sorting switch. The constructor copies a DisplayAttributeSetting into these reactive
 * properties, and DoFix writes the edited state back into the same model. Commands wired in
 * _subscribe add names by typing, by picking from a library attribute dialog or by collecting them
 * through the messenger, and they also delete, prune and reorder names. Every change to either
 * list, to an item's name or visibility, or to the sorting flag ends in an execution of
 * NotifyPropertyChangedCommand. Edits to the hidden list also flip IsVisible on the display item
 * whose name matches exactly.
 */
using Renrano.Data;
using Renrano.Data.IO;
using Renrano.Interface.UI.Dialog.Type;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.AttributeVisibility;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using InputDialog = Renrano.Utility.Dialog.InputDialog;
using MessageDialog = Renrano.UI.Dialog.MessageDialog;
using MessageListDialog = Renrano.UI.Dialog.MessageListDialog;

internal sealed class AttributeVisibilityViewModel : AbstractReactivePropertyViewModel
{
  private ReactiveCollection<string> hiddenAttributes;
  /// <summary>
  /// The collection is wrapped in a property so that ForceNotify can re-emit the same collection.
  /// MoveUp and MoveDown combine this property with the selection to recompute whether they can
  /// run, and the display-order handler rebuilds the item subscriptions on each emission.
  /// </summary>
  private ReactiveProperty<ReactiveCollection<AttributeItem>> attributeDisplayOrder;
  private ReactiveProperty<bool> enableSorting;
  /// <summary>
  /// The single selection enables the delete command and fixes the position used to pick the next
  /// selection, while the array property below holds every name that is actually removed.
  /// </summary>
  private ReactiveProperty<string> selectedAttributeInHiddenList;
  private ReactiveProperty<string[]> selectedAttributesInHiddenList;
  /// <summary>
  /// As with the hidden list, the single item enables deletion and gives the restore position, and
  /// the array drives deletion and both move commands.
  /// </summary>
  private ReactiveProperty<AttributeItem> selectedAttributeInDisplayOrderList;
  private ReactiveProperty<AttributeItem[]> selectedAttributesInDisplayOrderList;
  private ReactiveProperty<string> displayOrderMessage;
  private ReactiveCommand addNewAttributeToHiddenAttributeCommand;
  private ReactiveCommand addFromListToHiddenAttributeCommand;
  private ReactiveCommand addUsedAttributeCommand;
  private ReactiveCommand addNewAttributeToDisplayAttributeCommand;
  private ReactiveCommand addFromListToDisplayAttributeCommand;
  private ReactiveCommand deleteFromHiddenAttributesCommand;
  private ReactiveCommand deleteFromDisplayOrderAttributesCommand;
  private ReactiveCommand deleteUnusedAttributeCommand;
  private ReactiveCommand moveUpCommand;
  private ReactiveCommand moveDownCommand;
  private ReactiveCommand notifyPropertyChangedCommand;
  /// <summary>
  /// Read in the constructor and written only by DoFix, so edits stay in this view model until
  /// DoFix is called.
  /// </summary>
  private DisplayAttributeSetting model;
  /// <summary>
  /// When true, PlacementSide is exempt from the special input names that are blocked in the pick
  /// dialogs and skipped when used attributes are collected.
  /// </summary>
  private bool is_sch;
  /// <summary>
  /// Passed to both library attribute dialogs and sent as the "path" argument of the
  /// CollectAttributes messages.
  /// </summary>
  private string path;

  public ReactiveCollection<string> HiddenAttributes
  {
    get => hiddenAttributes;
    private set => hiddenAttributes = value;
  }

  public ReactiveProperty<ReactiveCollection<AttributeItem>> AttributeDisplayOrder
  {
    get => attributeDisplayOrder;
    private set => attributeDisplayOrder = value;
  }

  public ReactiveProperty<bool> EnableSorting
  {
    get => enableSorting;
    private set => enableSorting = value;
  }

  public ReactiveProperty<string> SelectedAttributeInHiddenList
  {
    get => selectedAttributeInHiddenList;
    private set => selectedAttributeInHiddenList = value;
  }

  public ReactiveProperty<string[]> SelectedAttributesInHiddenList
  {
    get => selectedAttributesInHiddenList;
    private set => selectedAttributesInHiddenList = value;
  }

  public ReactiveProperty<AttributeItem> SelectedAttributeInDisplayOrderList
  {
    get => selectedAttributeInDisplayOrderList;
    private set => selectedAttributeInDisplayOrderList = value;
  }

  public ReactiveProperty<AttributeItem[]> SelectedAttributesInDisplayOrderList
  {
    get => selectedAttributesInDisplayOrderList;
    private set => selectedAttributesInDisplayOrderList = value;
  }

  public ReactiveProperty<string> DisplayOrderMessage
  {
    get => displayOrderMessage;
    private set => displayOrderMessage = value;
  }

  public ReactiveCommand AddNewAttributeToHiddenAttributesCommand
  {
    get => addNewAttributeToHiddenAttributeCommand;
    private set => addNewAttributeToHiddenAttributeCommand = value;
  }

  public ReactiveCommand AddAttributeFromListToHiddenAttributesCommand
  {
    get => addFromListToHiddenAttributeCommand;
    private set => addFromListToHiddenAttributeCommand = value;
  }

  public ReactiveCommand AddUsedAttributeCommand
  {
    get => addUsedAttributeCommand;
    private set => addUsedAttributeCommand = value;
  }

  public ReactiveCommand AddNewAttributeToDisplayOrderAttributesCommand
  {
    get => addNewAttributeToDisplayAttributeCommand;
    private set => addNewAttributeToDisplayAttributeCommand = value;
  }

  public ReactiveCommand AddAttributeFromListToDisplayOrderAttributesCommand
  {
    get => addFromListToDisplayAttributeCommand;
    private set => addFromListToDisplayAttributeCommand = value;
  }

  public ReactiveCommand DeleteFromHiddenAttributesCommand
  {
    get => deleteFromHiddenAttributesCommand;
    private set => deleteFromHiddenAttributesCommand = value;
  }

  public ReactiveCommand DeleteFromDisplayOrderAttributesCommand
  {
    get => deleteFromDisplayOrderAttributesCommand;
    private set => deleteFromDisplayOrderAttributesCommand = value;
  }

  public ReactiveCommand DeleteUnusedAttributeCommand
  {
    get => deleteUnusedAttributeCommand;
    private set => deleteUnusedAttributeCommand = value;
  }

  public ReactiveCommand MoveUpCommand
  {
    get => moveUpCommand;
    private set => moveUpCommand = value;
  }

  public ReactiveCommand MoveDownCommand
  {
    get => moveDownCommand;
    private set => moveDownCommand = value;
  }

  public ReactiveCommand NotifyPropertyChangedCommand
  {
    get => notifyPropertyChangedCommand;
    private set => notifyPropertyChangedCommand = value;
  }

  /// <summary>
  /// Kept apart from _cd so the per-item subscriptions can be dropped and rebuilt without disposing
  /// the properties and commands themselves.
  /// </summary>
  private readonly CompositeDisposable _attribute_disposables = new CompositeDisposable();

  /// <summary>
  /// The body fills HiddenAttributes and AttributeDisplayOrder.Value directly, so it relies on the
  /// objects from _create_property and _create_command already existing by the time it runs.
  /// </summary>
  internal AttributeVisibilityViewModel(DisplayAttributeSetting model, bool is_sch, string path)
  {
    this.model = model;
    this.is_sch = is_sch;
    this.path = path;
    HiddenAttributes.AddRange(model.HiddenAttributes);
    foreach (string attribute in model.DisplayOrder)
      AttributeDisplayOrder.Value.Add((new AttributeItem(attribute, !model.HiddenAttributes.Contains(attribute))));
    EnableSorting.Value = model.EnableSorting;
    DisplayOrderMessage.Value = Parts.UseCcm2IO ? System.Renrano_.Message(LM.Message.DisplayOrderNoteCcm) : System.Renrano_.Message(LM.Message.DisplayOrderNote);
    // Handlers attach only after loading. ReactiveProperty replays its current value on subscribe
    // by default, so subscribing AttributeDisplayOrder immediately builds subscriptions for the
    // loaded items.
    _subscribe();
  }

  /// <summary>設定の反映</summary>
  public void DoFix()
  {
    model.EnableSorting = EnableSorting.Value;
    // Clearing before adding replaces the model's lists wholesale, so removals and reordering
    // carry over. Display order is written as names only; IsVisible is not written back, and
    // visibility persists only through the hidden list.
    model.HiddenAttributes.Clear();
    model.DisplayOrder.Clear();
    model.HiddenAttributes.AddRange(HiddenAttributes);
    model.DisplayOrder.AddRange(
      AttributeDisplayOrder.Value.Select(attribute => attribute.AttributeName.Value));
  }

  protected override void _create_command()
  {
    AddNewAttributeToHiddenAttributesCommand = (new ReactiveCommand()).AddTo(_cd);
    AddNewAttributeToDisplayOrderAttributesCommand = (new ReactiveCommand()).AddTo(_cd);
    AddAttributeFromListToHiddenAttributesCommand = (new ReactiveCommand()).AddTo(_cd);
    AddAttributeFromListToDisplayOrderAttributesCommand = (new ReactiveCommand()).AddTo(_cd);
    AddUsedAttributeCommand = (new ReactiveCommand()).AddTo(_cd);
    // Enabled only while an item is focused in the hidden list; the lambda ignores its argument
    // and reads Value, which holds the same selection.
    DeleteFromHiddenAttributesCommand = (SelectedAttributeInHiddenList.Select((_) => (SelectedAttributeInHiddenList.Value != null)).ToReactiveCommand(true)).AddTo(_cd);
    DeleteFromDisplayOrderAttributesCommand = (SelectedAttributeInDisplayOrderList.Select((_) => (SelectedAttributeInDisplayOrderList.Value != null)).ToReactiveCommand(true)).AddTo(_cd);
    DeleteUnusedAttributeCommand = (new ReactiveCommand()).AddTo(_cd);
    // Enabled only when something is selected and the first item is not among the selection, so
    // every selected index is at least 1 when moved. Collection edits reach this guard through
    // ForceNotify on AttributeDisplayOrder.
    MoveUpCommand = (Observable.CombineLatest(
      SelectedAttributesInDisplayOrderList,
      AttributeDisplayOrder,
      (selected, list) =>
      {
        if ((SelectedAttributesInDisplayOrderList.Value == null)
         || !SelectedAttributesInDisplayOrderList.Value.Any())
          return false;
        AttributeItem first = AttributeDisplayOrder.Value.FirstOrDefault();
        if (first == null)
          return false;
        return !SelectedAttributesInDisplayOrderList.Value.Contains(first);
      }))
      .ToReactiveCommand(true)
      .AddTo(_cd);
    // Mirror of MoveUp: disabled when the last item is selected, so index + 1 never passes the
    // end.
    MoveDownCommand = (Observable.CombineLatest(
      SelectedAttributesInDisplayOrderList,
      AttributeDisplayOrder,
      (selected, list) =>
      {
        if ((SelectedAttributesInDisplayOrderList.Value == null)
         || !SelectedAttributesInDisplayOrderList.Value.Any())
          return false;
        AttributeItem last = AttributeDisplayOrder.Value.LastOrDefault();
        if (last == null)
          return false;
        return !SelectedAttributesInDisplayOrderList.Value.Contains(last);
      }))
      .ToReactiveCommand(true)
      .AddTo(_cd);
    // Has no logic of its own here; handlers execute it on every edit so that any subscriber to
    // this public command gets one signal for all changes.
    NotifyPropertyChangedCommand = (new ReactiveCommand()).AddTo(_cd);
  }

  protected override void _create_property()
  {
    HiddenAttributes = (new ReactiveCollection<string>()).AddTo(_cd);
    // Starts with an empty collection so the constructor can add items to Value at once.
    AttributeDisplayOrder = (new ReactiveProperty<ReactiveCollection<AttributeItem>>(new ReactiveCollection<AttributeItem>()).AddTo(_cd));
    EnableSorting = (new ReactiveProperty<bool>()).AddTo(_cd);
    SelectedAttributeInHiddenList = (new ReactiveProperty<string>()).AddTo(_cd);
    // Both multi-selection properties start as empty arrays; the guards and handlers still check
    // for null because bindings may set one.
    SelectedAttributesInHiddenList = (new ReactiveProperty<string[]>(new string[] { })).AddTo(_cd);
    SelectedAttributeInDisplayOrderList = (new ReactiveProperty<AttributeItem>()).AddTo(_cd);
    SelectedAttributesInDisplayOrderList = (new ReactiveProperty<AttributeItem[]>(new AttributeItem[] { })).AddTo(_cd);
    DisplayOrderMessage = (new ReactiveProperty<string>()).AddTo(_cd);
  }

  private void _subscribe()
  {
    HiddenAttributes.CollectionChangedAsObservable().Subscribe((_) => _event_changed_hidden_attributes());
    // Runs once at subscription with the current collection, then again on every ForceNotify
    // raised by a collection change.
    AttributeDisplayOrder.Subscribe(_event_changed_attributes_display_order);
    EnableSorting.Subscribe(_event_changed_is_sort_enable);
    DisplayOrderMessage.Subscribe(_event_changed_display_order_message);

    AddNewAttributeToHiddenAttributesCommand.Subscribe(_event_add_new_attribute_to_hidden_attribute);
    AddAttributeFromListToHiddenAttributesCommand.Subscribe(_event_add_from_list_to_hidden_attribute);
    AddUsedAttributeCommand.Subscribe(_event_add_used_attributes);
    AddNewAttributeToDisplayOrderAttributesCommand.Subscribe(_event_add_new_attribute_to_display_attribute);
    AddAttributeFromListToDisplayOrderAttributesCommand.Subscribe(_event_add_from_list_to_display_attribute);
    DeleteFromHiddenAttributesCommand.Subscribe(_event_delete_from_hidden_attributes);
    DeleteFromDisplayOrderAttributesCommand.Subscribe(_event_delete_from_display_order_attributes);
    DeleteUnusedAttributeCommand.Subscribe(_event_delete_unused_attribute);
    MoveUpCommand.Subscribe(_event_move_up);
    MoveDownCommand.Subscribe(_event_move_down);
    NotifyPropertyChangedCommand.Subscribe(_event_notify_property_changed);
  }

  /// <summary>属性の購読を再生成します。</summary>
  private void _reset_subscriptions()
  {
    // CompositeDisposable.Clear disposes the subscriptions gathered earlier, so each rebuild
    // replaces them. Without it, every list change would leave another set of name and visibility
    // handlers on old and current items.
    _attribute_disposables.Clear();
    _subscribe_to_attribute_property_changes();
  }

  /// <summary>属性表示順の表示属性変更の購読を始めます。</summary>
  private void _subscribe_to_attribute_property_changes()
  {
    if (AttributeDisplayOrder.Value == null)
      return;
    // Any add, remove, move or clear re-emits the same collection through ForceNotify. That runs
    // the display-order handler and this method again, so newly added items get subscriptions.
    AttributeDisplayOrder.Value.CollectionChangedAsObservable()
      .Subscribe((_) => AttributeDisplayOrder.ForceNotify())
      .AddTo(_attribute_disposables);
    foreach (var attribute in AttributeDisplayOrder.Value)
    {
      // Edits to an item's name or visibility go out through the same notify command as the list
      // changes.
      attribute.AttributeName
        .Subscribe((_) => NotifyPropertyChangedCommand.Execute())
        .AddTo(_attribute_disposables);
      attribute.IsVisible
        .Subscribe((_) => NotifyPropertyChangedCommand.Execute())
        .AddTo(_attribute_disposables);
    }
  }

  /// <summary>非表示属性が変更されたとき</summary>
  private void _event_changed_hidden_attributes()
  {
    try
    {
      // Any add, remove or clear on the hidden list is reported the same way as the other edits.
      NotifyPropertyChangedCommand.Execute();
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>表示順属性が変更されたとき</summary>
  private void _event_changed_attributes_display_order(ReactiveCollection<AttributeItem> collection)
  {
    try
    {
      // Subscriptions are rebuilt first because an emission may carry items added since the last
      // rebuild.
      _reset_subscriptions();
      NotifyPropertyChangedCommand.Execute();
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>表示順でソートを使用するか</summary>
  private void _event_changed_is_sort_enable(bool is_sort_enable)
  {
    try
    {
      // Only signals the change; the new value reaches the model when DoFix runs.
      NotifyPropertyChangedCommand.Execute();
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>属性表示順のメッセージ</summary>
  private void _event_changed_display_order_message(string display_order_message)
  {
  }

  /// <summary>非表示属性に新しく作る時</summary>
  private void _event_add_new_attribute_to_hidden_attribute()
  {
    try
    {
      using (InputDialog dialog = new InputDialog(System.Renrano_.Message(LM.Message.InputNewAttributeName), System.Renrano_.Message(LM.String.AttributeName), Renrano.Utility.Dialog.InputDialog.CanDoOkType.All))
      {
        if (dialog.ShowDialog() == true)
        {
          // The typed text is trimmed before every check, so names that differ only in surrounding
          // spaces count as one name.
          string attribute_name = dialog.Text.ToTrimOrEmpty();
          if (Parts.UseCcm2IO)
          {
            // With CCM I/O active, a CCM attribute name is refused with an information message and
            // nothing is added.
            if (PartsCcm2IO.IsCcmAttribute(attribute_name))
            {
              MessageDialog.Show(LM.GetResource(LM.Message.CcmAttributeCannotBeUsed), MessageDialog_CaptionType.Information);
              return;
            }
          }
          // Duplicates are judged by view name, not exact text; a name whose view name is already
          // present is dropped without a message.
          if (!HiddenAttributes.Any(o => DefinitionedAttribute.ToViewName(o) == DefinitionedAttribute.ToViewName(attribute_name)))
          {
            HiddenAttributes.Add(attribute_name);
            // The visibility lookup uses the exact name, so a display item whose text differs but
            // shares the view name stays visible.
            AttributeItem item = AttributeDisplayOrder.Value.FirstOrDefault(a => a.AttributeName.Value == attribute_name);
            if (item != null)
              item.IsVisible.Value = false;
          }
        }
      }
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>非表示属性に一覧から追加する時</summary>
  private void _event_add_from_list_to_hidden_attribute()
  {
    try
    {
      using (SelectLibraryAttributeDialog dialog = new SelectLibraryAttributeDialog(new SelectLibraryAttributeDialog.Option
        (true, false, false, true, null,
      path,
      false, true, false)))
      {
        // ライブラリ部品に使用されている属性から新規作成した場合に選択不可にする属性
        foreach (string attribute_name in HiddenAttributes)
          dialog.ViewModel.CanNotOkAttributes.Add(attribute_name);
        // Special input names are made unselectable, except that PlacementSide stays selectable
        // when is_sch is true.
        foreach (string name in LibraryAttributeSetting.SpecialInputAttributeNames)
          if (!is_sch || name != DefinitionedAttribute.PlacementSide.ToString())
            dialog.ViewModel.CanNotOkAttributes.Add(name);
        if (Parts.UseCcm2IO)
        {
          // CCM names are blocked only while CCM I/O is active, matching the check on typed names.
          foreach (string name in PartsCcm2IO.GetCcmAttributeName())
            dialog.ViewModel.CanNotOkAttributes.Add(name);
        }
        if (dialog.ShowDialog() == true)
        {
          // Each picked name goes through the same trim, view-name duplicate check and visibility
          // update as a typed name. A name picked twice is added once because the second pass
          // finds the first.
          foreach (var attribute in dialog.ViewModel.GetSelectionAttributes().ToArray())
          {
            string attribute_name = attribute.Name.ToTrimOrEmpty();
            if (!HiddenAttributes.Any(o => DefinitionedAttribute.ToViewName(o) == DefinitionedAttribute.ToViewName(attribute_name)))
            {
              HiddenAttributes.Add(attribute_name);
              AttributeItem item = AttributeDisplayOrder.Value.FirstOrDefault(a => a.AttributeName.Value == attribute_name);
              if (item != null)
                item.IsVisible.Value = false;
            }
          }
        }
      }
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>属性表示順に新しく作る時</summary>
  private void _event_add_new_attribute_to_display_attribute()
  {
    try
    {
      using (InputDialog dialog = new InputDialog(System.Renrano_.Message(LM.Message.InputNewAttributeName), System.Renrano_.Message(LM.String.AttributeName), Renrano.Utility.Dialog.InputDialog.CanDoOkType.All))
      {
        if (dialog.ShowDialog() == true)
        {
          string attribute_name = dialog.Text.ToTrimOrEmpty();
          if (Parts.UseCcm2IO)
          {
            if (PartsCcm2IO.IsCcmAttribute(attribute_name))
            {
              MessageDialog.Show(LM.GetResource(LM.Message.CcmAttributeCannotBeUsed), MessageDialog_CaptionType.Information);
              return;
            }
          }
          // The duplicate check is by view name, and a new item always starts visible, even if its
          // exact name is already in the hidden list.
          if (!AttributeDisplayOrder.Value.Any(o => DefinitionedAttribute.ToViewName(o.AttributeName.Value) == DefinitionedAttribute.ToViewName(attribute_name)))
            AttributeDisplayOrder.Value.Add(new AttributeItem(attribute_name, true));
        }
      }
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>属性表示順に一覧から追加する時</summary>
  private void _event_add_from_list_to_display_attribute()
  {
    try
    {
      using (SelectLibraryAttributeDialog dialog = new SelectLibraryAttributeDialog(new SelectLibraryAttributeDialog.Option
        (true, false, false, true, null,
      path,
      false, true, false)))
      {
        // ライブラリ部品に使用されている属性から新規作成した場合に選択不可にする属性
        foreach (var item in AttributeDisplayOrder.Value)
          dialog.ViewModel.CanNotOkAttributes.Add(item.AttributeName.Value);
        // ライブラリ部品に使用されている属性から新規作成した場合に選択不可にする属性
        foreach (string name in LibraryAttributeSetting.SpecialInputAttributeNames)
          if (!is_sch || name != DefinitionedAttribute.PlacementSide.ToString())
            dialog.ViewModel.CanNotOkAttributes.Add(name);
        if (Parts.UseCcm2IO)
        {
          foreach (string name in PartsCcm2IO.GetCcmAttributeName())
            dialog.ViewModel.CanNotOkAttributes.Add(name);
        }
        if (dialog.ShowDialog() == true)
        {
          // Picks are appended in the order the dialog returns them, after the existing items.
          foreach (var attribute in dialog.ViewModel.GetSelectionAttributes().ToArray())
          {
            string attribute_name = attribute.Name.ToTrimOrEmpty();
            if (!AttributeDisplayOrder.Value.Any(o => DefinitionedAttribute.ToViewName(o.AttributeName.Value) == DefinitionedAttribute.ToViewName(attribute_name)))
              AttributeDisplayOrder.Value.Add(new AttributeItem(attribute_name, true));
          }
        }
      }
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>ライブラリ部品に使われている属性を追加する。</summary>
  private void _event_add_used_attributes()
  {
    // The list is read after Send returns, so its contents come from whichever recipient handles
    // "CollectAttributes" for this path. With no recipient, it stays empty and nothing is added.
    var attributes = new List<string>();
    var args = new Dictionary<string, object>
    {
      [nameof(path)] = path
    };
    Messenger.Default.Send(new GenericMessageWithArgs<ICollection<string>>(
        this,
        "CollectAttributes",
        attributes)
    {
      Arguments = args
    });
    // current_names holds view names, so a collected name is skipped when any existing or
    // just-added item shares its view name; collected duplicates collapse to the first one.
    var current_names = new HashSet<string>(AttributeDisplayOrder.Value.Select(attr => DefinitionedAttribute.ToViewName(attr.AttributeName.Value)));
    // Existing items keep their order and new names are appended after them.
    var new_items = AttributeDisplayOrder.Value.ToList();
    foreach (string f in attributes)
    {
      // && binds tighter than ||, so a name is skipped if its view name is present, or if it is a
      // special input name, unless is_sch is true and it is PlacementSide. For example, with
      // is_sch true, PlacementSide passes; with is_sch false, it is skipped.
      if (current_names.Contains(DefinitionedAttribute.ToViewName(f))
          || LibraryAttributeSetting.SpecialInputAttributeNames.Contains(f)
          && (!is_sch || f != DefinitionedAttribute.PlacementSide.ToString()))
        continue;
      if (Parts.UseCcm2IO)
      {
        if (PartsCcm2IO.IsCcmAttribute(f))
          continue;
      }
      // Unlike typed additions, a collected item starts invisible when its exact name is already
      // hidden.
      new_items.Add(new AttributeItem(f, !HiddenAttributes.Contains(f)));
      current_names.Add(DefinitionedAttribute.ToViewName(f));
    }
    // Clear and AddRange raise collection changes, and each one forces a notification that
    // rebuilds the item subscriptions.
    AttributeDisplayOrder.Value.Clear();
    AttributeDisplayOrder.Value.AddRange(new_items);
  }

  /// <summary>非表示属性から削除する</summary>
  private void _event_delete_from_hidden_attributes()
  {
    try
    {
      // Nothing is removed unless an item is focused, even when the multi-selection has entries.
      if (SelectedAttributeInHiddenList.Value == null)
        return;
      // The position is taken before removal, because the removed names no longer have an index
      // afterwards.
      int index = HiddenAttributes.IndexOf(SelectedAttributeInHiddenList.Value);
      foreach (var attribute_name in SelectedAttributesInHiddenList.Value)
      {
        // Each removed name makes its exact-match display item visible again.
        HiddenAttributes.Remove(attribute_name);
        AttributeItem item = AttributeDisplayOrder.Value.FirstOrDefault(a => a.AttributeName.Value == attribute_name);
        if (item != null)
          item.IsVisible.Value = true;
      }
      // The old position and the reduced count go to GetSelectedIndex, and At turns its result
      // into the next focused item.
      index = Renrano.Utility.Math.Instance.GetSelectedIndex(index, HiddenAttributes.Count);
      SelectedAttributeInHiddenList.Value = HiddenAttributes.At(index);
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>属性表示順から削除する</summary>
  private void _event_delete_from_display_order_attributes()
  {
    try
    {
      if (SelectedAttributeInDisplayOrderList.Value == null)
        return;
      int index = AttributeDisplayOrder.Value.IndexOf(SelectedAttributeInDisplayOrderList.Value);
      // The loop runs over a copy of the selected array, and each item is removed by reference.
      foreach (var attribute in SelectedAttributesInDisplayOrderList.Value.ToArray())
      {
        AttributeDisplayOrder.Value.Remove(attribute);
      }
      // Same restore step as the hidden list, using the position of the focused item before
      // removal.
      index = Renrano.Utility.Math.Instance.GetSelectedIndex(index, AttributeDisplayOrder.Value.Count);
      SelectedAttributeInDisplayOrderList.Value = AttributeDisplayOrder.Value.At(index);
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>使用されていない「表示属性順の表示属性」を削除します</summary>
  private void _event_delete_unused_attribute()
  {
    try
    {
      // Exact names from the collection message decide what is used, while the confirmation list
      // shows view names.
      HashSet<string> attributes = new HashSet<string>();
      var args = new Dictionary<string, object>
      {
        [nameof(path)] = path
      };
      Messenger.Default.Send(new GenericMessageWithArgs<ICollection<string>>(
          this,
          "CollectAttributes",
          attributes)
      {
        Arguments = args
      });
      var unused_attribute_names =
        AttributeDisplayOrder.Value.Where((attribute) => !attributes.Contains(attribute.AttributeName.Value))
              .Select(attribute => DefinitionedAttribute.ToViewName(attribute.AttributeName.Value)).ToArray();
      // When every item is used, an information message is shown and the list is left as it is.
      if (unused_attribute_names.Length != 0)
      {
        using (var dialog = new MessageListDialog(MessageListDialog_ButtonType.YesNo, Renrano.Type.MessageCaptionType.Question))
        {
          dialog.TopMessage = System.Renrano_.Message(LM.Message.ConfirmDeleteUnusedAttributes);
          dialog.ResetColumns();
          dialog.AddColumn(LM.GetResource("属性名"), double.NaN);
          dialog.AddRangeMessage(unused_attribute_names, Renrano.Type.MessageCaptionType.None);
          if (dialog.ShowDialog() == System.Windows.MessageBoxResult.Yes)
          {
            // Only items whose exact name was collected are kept, in their current order, and the
            // list is replaced through Clear and AddRange.
            var lists = AttributeDisplayOrder.Value.Where(
               (attribute) => attributes.Contains(attribute.AttributeName.Value))
              .ToArray();
            AttributeDisplayOrder.Value.Clear();
            AttributeDisplayOrder.Value.AddRange(lists);
            MessageDialog.Show(LM.GetResource(LM.Message.DeleteCompleted), MessageDialog_CaptionType.None);
          }
        }
      }
      else
      {
        MessageDialog.Show(LM.GetResource(LM.Message.NoUnusedAttribute), MessageDialog_CaptionType.Information);
      }
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>選択した属性を表示属性順で一つ上に上げる。</summary>
  private void _event_move_up()
  {
    try
    {
      if (SelectedAttributesInDisplayOrderList.Value == null)
        return;
      // The snapshot fixes the visiting order while the live collection is moved.
      var display_orders = AttributeDisplayOrder.Value.ToList();
      // Intersect keeps only selected items still in the list, and OfType drops null entries from
      // the selection array.
      var attributes = new HashSet<AttributeItem>(display_orders.Intersect(SelectedAttributesInDisplayOrderList.Value.OfType<AttributeItem>().ToList()));
      // Items are visited top to bottom so that a selected block moves up together. For [A,B,C,D]
      // with B and C selected, B goes to 0 giving [B,A,C,D], then C goes to 1 giving [B,C,A,D].
      // Visiting C first would give [A,C,B,D], and then B would move back to give [A,B,C,D].
      foreach (var attribute in display_orders.Where(attributes.Contains).ToList())
      {
        // The index is read again from the live list because earlier moves shift positions.
        int index = AttributeDisplayOrder.Value.IndexOf(attribute);
        if (index == -1)
          continue;
        AttributeDisplayOrder.Value.Move(index, index - 1);
      }
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>選択した属性を表示属性順で一つ下に下げる。</summary>
  private void _event_move_down()
  {
    try
    {
      if (SelectedAttributesInDisplayOrderList.Value == null)
        return;
      // Reversing the snapshot makes the bottom-most selected item move first, for the same reason
      // that MoveUp visits items top to bottom.
      var display_orders = AttributeDisplayOrder.Value.Reverse().ToList();
      var attributes = new HashSet<AttributeItem>(display_orders.Intersect(SelectedAttributesInDisplayOrderList.Value.OfType<AttributeItem>().ToList()));
      // For [A,B,C,D] with B and C selected, C moves to 3 giving [A,B,D,C], then B moves to 2
      // giving [A,D,B,C].
      foreach (var attribute in display_orders.Where(attributes.Contains).ToList())
      {
        int index = AttributeDisplayOrder.Value.IndexOf(attribute);
        if (index == -1)
          continue;
        AttributeDisplayOrder.Value.Move(index, index + 1);
      }
    }
    catch (Exception e)
    {
      ExceptionTool.Trap_ShowMessage(e);
    }
  }

  /// <summary>
  /// Empty, so the notify command only signals its other subscribers. Code added here would run on
  /// every list, item and sorting change.
  /// </summary>
  private void _event_notify_property_changed()
  {
  }
}
