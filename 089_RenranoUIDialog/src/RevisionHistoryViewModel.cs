/*
 * Edits a revision history setting model from a dialog panel. The constructor copies the model's
 * records, columns and compare attributes into reactive collections, and _subscribe wires property
 * changes and commands to their handlers. DoFix writes the edited state back into the same model
 * object. Edits reach the _is_property_changed flag through NotifyPropertyChangedCommand, either
 * straight from handlers or through per-item subscriptions that _reset_subscriptions rebuilds
 * whenever the record collection is replaced or changed. Some commands open further dialogs whose
 * results are merged into the collections, and the compare command asks the user to commit pending
 * edits before opening the comparison.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Renrano.Command.Project.DetailCommand;
using Attribute = Renrano.UI.Dialog.PartsObjects.Attribute;
using Math = Renrano.Utility.Math;
using Column = Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory.Column;
using AbstractRevisionInfo = Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory.AbstractRevisionInfo;
using RestrictedRevisionInfo = Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory.RestrictedRevisionInfo;
using FlexibleRevisionInfo = Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory.FlexibleRevisionInfo;
using RenranoModule = Renrano.Interface.RenranoModule;

internal sealed class RevisionHistoryViewModel : AbstractReactivePropertyViewModel
{
    #region Properties

    /// <summary>
    /// Holds one RevisionRecordItem per model record, in model order; whether the collection is
    /// replaced or mutated, the change ends in the handler that rebuilds per-item change tracking.
    /// </summary>
    public ReactiveProperty<ReactiveCollection<RevisionRecordItem>> RevisionRecords { get; private set; }

    public ReactiveProperty<ReactiveCollection<Column>> Columns { get; private set; }

    /// <summary>
    /// Read only by AddRevisionCommand, which stays disabled while it is true; nothing in this
    /// class assigns it.
    /// </summary>
    public ReactiveProperty<bool> IsUnderReview { get; private set; }

    public ReactiveProperty<ReactiveCollection<DiffAttributeViewItem>> DiffAttributes { get; private set; }

    /// <summary>
    /// The column whose key is stored as the compare option's revision mark key; null when no
    /// column matches.
    /// </summary>
    public ReactiveProperty<Column> RevisionMarkColumn { get; private set; }

    public ReactiveProperty<RevisionRecordItem> SelectedRevisionRecord { get; private set; }

    /// <summary>
    /// Multi-selection of records; deletion removes all of these, while the single
    /// SelectedRevisionRecord only decides where the selection lands afterwards.
    /// </summary>
    public ReactiveProperty<RevisionRecordItem[]> SelectedRevisionRecords { get; private set; }

    public ReactiveProperty<DiffAttributeViewItem> SelectedDiffAttribute { get; private set; }

    public ReactiveProperty<DiffAttributeViewItem[]> SelectedDiffAttributes { get; private set; }

    /// <summary>
    /// The record created by the add command and not yet written to the model; while set, adding is
    /// disabled, and _set_revision_record gives it a fresh RevisionRecord instead of reusing an old
    /// one.
    /// </summary>
    public ReactiveProperty<RevisionRecordItem> AddedRevisionRecord { get; private set; }

    public ReactiveCommand AddRevisionCommand { get; private set; }

    public ReactiveCommand DeleteRevisionCommand { get; private set; }

    public ReactiveCommand ChangeColumnCommand { get; private set; }

    public ReactiveCommand SetTriggerReferenceCommand { get; private set; }

    public ReactiveCommand AddAttributeCommand { get; private set; }

    public ReactiveCommand DeleteAttributeCommand { get; private set; }

    public ReactiveCommand MoveUpCommand { get; private set; }

    public ReactiveCommand MoveDownCommand { get; private set; }

    public ReactiveCommand CompareCommand { get; private set; }

    public ReactiveCommand NotifyPropertyChangedCommand { get; private set; }

    #endregion


    #region fields

    /// <summary>
    /// The model being edited in place; only DoFix writes to it, and the compare dialog receives
    /// this same instance.
    /// </summary>
    private RevisionHistorySettingModel _revision_history;

    private IProjectManager _project;

    /// <summary>
    /// Set only by _event_notify_property_change and only ever to true; the compare handler reads
    /// it to decide whether to ask for a commit first.
    /// </summary>
    private bool _is_property_changed;

    /// <summary>
    /// リビジョン情報やカラム情報の変更検知
    /// </summary>
    private CompositeDisposable _information_disposable;

    #endregion


    #region constructor

    /// <summary>
    /// Fills RevisionRecords, Columns and DiffAttributes without creating them, so the properties
    /// and commands must already exist from _create_property and _create_command.
    /// </summary>
    public RevisionHistoryViewModel(IProjectManager project, RevisionHistorySettingModel revision_history) : base()
    {
        _information_disposable = new CompositeDisposable();
       
        RevisionHistorySettingModel model = revision_history;

        _revision_history = model;

        _project = project;

        // Order is kept, because _set_revision_record later pairs items with model records by
        // position.
        foreach (RevisionRecord record in model.Records)
        {
            RevisionRecords.Value.Add(new RevisionRecordItem(record));
        }

        RevisionRecords.ForceNotify(); // 画面初期化時にSetterとCollectionChangedが走らないので無理矢理通知する

        foreach (AbstractRevisionColumn column in model.Column)
        {
            Columns.Value.Add(Column.GetColumn(column));
        }

        Columns.ForceNotify();

        foreach (DiffAttribute attribute in model.CompareOption.DiffAttributes)
        {
            DiffAttributes.Value.Add(new DiffAttributeViewItem(attribute));
        }

        DiffAttributes.ForceNotify();

        // Matches by key string; if the model has no mark key or no column carries it, the value
        // stays null.
        RevisionMarkColumn.Value = Columns.Value.FirstOrDefault(column => column.ColumnKey.Key == model.CompareOption.RevisionMarkColumnKey?.Key);

        // Wiring happens only after every collection is filled, so the ForceNotify calls above
        // reach no handlers, and the initial values arrive through the subscriptions' replay
        // instead.
        _subscribe();
    }

    #endregion

    #region Method

    /// <summary>
    /// Commits the edits to the model; the compare handler also calls it after the user confirms.
    /// </summary>
    public void DoFix()
    {
        _set_revision_history();
    }

    #endregion

    #region Overrids Method

    protected override void _create_property()
    {
        // Every property is registered with _cd so that it is disposed with the view model; the
        // collection-valued ones start with empty collections, not null.
        RevisionRecords = new ReactiveProperty<ReactiveCollection<RevisionRecordItem>>(
                new ReactiveCollection<RevisionRecordItem>()
                )
            .AddTo(_cd);

        Columns = new ReactiveProperty<ReactiveCollection<Column>>(
                new ReactiveCollection<Column>()
                )
            .AddTo(_cd);

        IsUnderReview = new ReactiveProperty<bool>()
            .AddTo(_cd);

        DiffAttributes = new ReactiveProperty<ReactiveCollection<DiffAttributeViewItem>>(
            new ReactiveCollection<DiffAttributeViewItem>())
            .AddTo(_cd);

        RevisionMarkColumn = new ReactiveProperty<Column>()
            .AddTo(_cd);


        SelectedRevisionRecord = new ReactiveProperty<RevisionRecordItem>()
            .AddTo(_cd);

        // Starts as an empty array, not null, so the Length checks in the delete commands work
        // before anything is selected.
        SelectedRevisionRecords = new ReactiveProperty<RevisionRecordItem[]>(new RevisionRecordItem[0])
            .AddTo(_cd);

        SelectedDiffAttribute = new ReactiveProperty<DiffAttributeViewItem>()
            .AddTo(_cd);

        SelectedDiffAttributes = new ReactiveProperty<DiffAttributeViewItem[]>(new DiffAttributeViewItem[0])
            .AddTo(_cd);

        AddedRevisionRecord = new ReactiveProperty<RevisionRecordItem>()
            .AddTo(_cd);
    }

    protected override void _create_command()
    {
        // Enabled only when not under review, no unsaved added record exists and at least one
        // column exists; after one add, AddedRevisionRecord is set and this class clears it only
        // when that record is deleted.
        AddRevisionCommand = IsUnderReview.CombineLatest(
                AddedRevisionRecord,
                Columns,
                (is_under_review, added_record, column) =>
                {
                    if (is_under_review)
                    {
                        return false;
                    }

                    if (added_record != null)
                    {
                        return false;
                    }

                    if (!Columns.Value.Any())
                    {
                        // 通常はありえないため
                        return false;
                    }

                    return true;
                })
            .ToReactiveCommand()
            .AddTo(_cd);

        // Recomputed on every selection change from the current array's length.
        DeleteRevisionCommand = SelectedRevisionRecords
            .Select(_ => SelectedRevisionRecords.Value.Length >= 1)
            .ToReactiveCommand()
            .AddTo(_cd);

        ChangeColumnCommand = new ReactiveCommand()
            .AddTo(_cd);

        // Rx Any emits true as soon as the property yields a value, and RevisionRecords replays
        // its value on subscription, so this is enabled from the start whatever the number of
        // records.
        SetTriggerReferenceCommand = RevisionRecords
            .Any()
            .ToReactiveCommand()
            .AddTo(_cd);

        AddAttributeCommand = new ReactiveCommand()
            .AddTo(_cd);

        DeleteAttributeCommand = SelectedDiffAttributes
            .Select(_ => SelectedDiffAttributes.Value.Length >= 1)
            .ToReactiveCommand()
            .AddTo(_cd);
        // Enabled when something is selected and the top item is not selected, so every selected
        // item has a slot above it; with A,B,C, selecting B gives true and selecting A and C gives
        // false.
        MoveUpCommand = SelectedDiffAttributes.CombineLatest(DiffAttributes, (selected, list) =>
                {
                    if (selected == null || !selected.Any())
                    {
                        return false;
                    }

                    var first = list.FirstOrDefault();

                    if (first == null)
                    {
                        return false;
                    }

                    return !SelectedDiffAttributes.Value.Contains(first);
                })
            .ToReactiveCommand()
            .AddTo(_cd);

        // Mirror of MoveUpCommand, checking the bottom item instead of the top one.
        MoveDownCommand = SelectedDiffAttributes.CombineLatest(DiffAttributes, (selected, list) =>
                {
                    if (selected == null || !selected.Any())
                    {
                        return false;
                    }

                    var last = list.LastOrDefault();

                    if (last == null)
                    {
                        return false;
                    }

                    return !SelectedDiffAttributes.Value.Contains(last);
                })
            .ToReactiveCommand()
            .AddTo(_cd);

        CompareCommand = new ReactiveCommand()
            .AddTo(_cd);

        NotifyPropertyChangedCommand = new ReactiveCommand()
            .AddTo(_cd);
    }

    /// <summary>
    /// ReactiveProperty replays its current value to new subscribers, so the first subscriptions
    /// run their handlers at once, and this is how RevisionRecords' handler first builds the
    /// per-item tracking. NotifyPropertyChangedCommand is subscribed last, so Execute calls made
    /// while wiring reach no handler and the view model starts out unchanged.
    /// </summary>
    private void _subscribe()
    {
        RevisionRecords.Subscribe(_event_changed_revision_records);

        Columns.Subscribe(_event_changed_column);

        // Turns item-level column changes into a Columns notification; it is bound to the
        // collection present at this moment.
        Columns.Value.CollectionChangedAsObservable().Subscribe(_event_changed_columns);

        // Turns additions, removals and moves of compare attributes into a DiffAttributes
        // notification.
        DiffAttributes.Value.CollectionChangedAsObservable().Subscribe(_event_changed_diff_attribute_collection);

        DiffAttributes.Subscribe(_event_changed_diff_attribute);

        RevisionMarkColumn.Subscribe(_event_changed_revision_mark_column);

        SelectedRevisionRecord.Subscribe(_event_changed_selected_revision_record);

        SelectedRevisionRecords.Subscribe(_event_changed_selected_revision_records);

        SelectedDiffAttribute.Subscribe(_event_changed_selected_attribute);

        SelectedDiffAttributes.Subscribe(_event_changed_selected_attributes);

        AddedRevisionRecord.Subscribe(_event_changed_add_revision_command);

        AddRevisionCommand.Subscribe(_event_add_revision);

        DeleteRevisionCommand.Subscribe(_event_delete_revision);

        ChangeColumnCommand.Subscribe(_event_change_column);

        SetTriggerReferenceCommand.Subscribe(_event_set_trigger_reference);

        AddAttributeCommand.Subscribe(_event_add_attribute);

        DeleteAttributeCommand.Subscribe(_event_delete_attribute);

        MoveUpCommand.Subscribe(_event_move_up);

        MoveDownCommand.Subscribe(_event_move_down);

        CompareCommand.Subscribe(_event_compare);

        NotifyPropertyChangedCommand.Subscribe(_event_notify_property_change);
    }

    /// <summary>
    /// Drops every tracking subscription before rebuilding, so items no longer in the collections
    /// stop reporting and current items are subscribed once.
    /// </summary>
    private void _reset_subscriptions()
    {
        _information_disposable.Clear();
        _subscribe_to_revision_record_property_changes();
        _subscribe_to_diff_attributes_property_changes();
    }

    private void _subscribe_to_revision_record_property_changes()
    {
        if (RevisionRecords.Value == null)
        {
            return;
        }

        // A change to the record collection forces RevisionRecords to notify, which runs
        // _event_changed_revision_records and so rebuilds these subscriptions, this one included.
        RevisionRecords
            .Value
            .CollectionChangedAsObservable()
            .Subscribe(_ => RevisionRecords.ForceNotify())
            .AddTo(_information_disposable);
        // Each record reports edits to its info map, to each info's value, to its trigger
        // reference list and to each reference, all as a change mark.
        foreach (var revision_record_item in RevisionRecords.Value)
        {
            revision_record_item
                .RevisionInfo
                .Subscribe(_ => NotifyPropertyChangedCommand.Execute())
                .AddTo(_information_disposable);

            foreach (var revision_info in revision_record_item.RevisionInfo.Value.Values)
            {
                revision_info
                    .Value
                    .Subscribe(_ => NotifyPropertyChangedCommand.Execute())
                    .AddTo(_information_disposable);
            }

            revision_record_item
                .TriggerReference
                .CollectionChangedAsObservable()
                .Subscribe(_ => NotifyPropertyChangedCommand.Execute())
                .AddTo(_information_disposable);
            foreach (var trigger_reference in revision_record_item.TriggerReference)
            {
                trigger_reference
                    .Reference
                    .Subscribe(_ => NotifyPropertyChangedCommand.Execute())
                    .AddTo(_information_disposable);
            }
        }
    }

    private void _subscribe_to_diff_attributes_property_changes()
    {
        if (DiffAttributes.Value == null)
        {
            return;
        }

        // Any DiffAttributes notification, including the ForceNotify from collection changes,
        // marks the view model changed; because the property replays on subscribe, each rebuild
        // marks it too.
        DiffAttributes
            .Subscribe(_ => NotifyPropertyChangedCommand.Execute())
            .AddTo(_information_disposable);
        DiffAttributes
            .Value
            .CollectionChangedAsObservable()
            .Subscribe(_ => DiffAttributes.ForceNotify())
            .AddTo(_information_disposable);
        // Toggling an attribute's unique-key flag counts as a change.
        foreach (var diff_attribute in DiffAttributes.Value)
        {
            diff_attribute
                .IsUniqueLibraryAttribute
                .Subscribe(_ => NotifyPropertyChangedCommand.Execute());
        }
    }

    #endregion

    #region Event Method

    /// <summary>
    /// Runs both when the collection is replaced and on ForceNotify from collection changes.
    /// </summary>
    private void _event_changed_revision_records(ReactiveCollection<RevisionRecordItem> records)
    {
        try
        {
            _reset_subscriptions();
            NotifyPropertyChangedCommand.Execute();
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// For every column, each record that lacks an info under that column key gets a new one, and
    /// existing values are left alone; adding column K to two records gives each of them a new info
    /// for K. Column types matching neither case add nothing, and infos for removed columns are not
    /// removed here.
    /// </summary>
    private void _event_changed_column(ReactiveCollection<Column> collection)
    {
        try
        {
            foreach (Column column in Columns.Value)
            {
                foreach (RevisionRecordItem record in RevisionRecords.Value)
                {
                    if (!record.RevisionInfo.Value.ContainsKey(column.ColumnKey.Key))
                    {
                        switch (column)
                        {
                            case RestrictedValueColumn restricted_value_column:
                                record.AddRevisionInfo(new RestrictedRevisionInfo(restricted_value_column));
                                break;
                            case FlexibleValueColumn flexible_value_column:
                                record.AddRevisionInfo(new FlexibleRevisionInfo(flexible_value_column));
                                break;
                        }
                    }
                }
            }

            NotifyPropertyChangedCommand.Execute();
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    private void _event_changed_columns(NotifyCollectionChangedEventArgs arg)
    {
        try
        {
            // Lets item-level column changes reach _event_changed_column as well.
            Columns.ForceNotify();
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    private void _event_changed_diff_attribute_collection(NotifyCollectionChangedEventArgs arg)
    {
        try
        {
            DiffAttributes.ForceNotify();
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    private void _event_changed_diff_attribute(IEnumerable<DiffAttributeViewItem> items)
    {

    }

    /// <summary>
    /// Changing the mark column only marks the view model changed.
    /// </summary>
    private void _event_changed_revision_mark_column(Column column)
    {
        try
        {
            NotifyPropertyChangedCommand.Execute();
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    private void _event_changed_selected_revision_record(RevisionRecordItem revision_record)
    {

    }

    private void _event_changed_selected_revision_records(IEnumerable<RevisionRecordItem> revision_records)
    {

    }

    private void _event_changed_selected_attribute(DiffAttributeViewItem selected_item)
    {

    }

    private void _event_changed_selected_attributes(IEnumerable<DiffAttributeViewItem> selected_items)
    {

    }

    private void _event_changed_add_revision_command(RevisionRecordItem added_record)
    {

    }

    /// <summary>
    /// Builds one revision info per current column, treating any column that is not restricted as
    /// flexible through an as-cast. It then gathers the reference of every symbol from the
    /// project's net-library calculator into a set, so repeated references collapse into one entry.
    /// </summary>
    private void _event_add_revision()
    {
        var commands = new List<AbstractRevisionInfo>();
        foreach (Column column in Columns.Value)
        {
            switch (column)
            {
                case RestrictedValueColumn restricted_value_column:
                    commands.Add(new RestrictedRevisionInfo(restricted_value_column));
                    break;
                default:
                    commands.Add(new FlexibleRevisionInfo(column as FlexibleValueColumn));
                    break;
            }
        }

        INetLibraryCalculator calc = _project.GetNetLibraryCalculator(false);
        calc.FillterExportBom = false;
        calc.MakeCacheLibrary(INetCalculatorHasGOD.MergeDeviceBlocks);
        
        var references = calc.GetAllSymbols().Select(sym => sym.Reference).ToHashSet();

        var added_revision_record = new RevisionRecordItem(commands, references);

        // Adding the item fires the collection change, which rebuilds tracking and marks a change;
        // setting AddedRevisionRecord then disables the add command.
        RevisionRecords.Value.Add(added_revision_record);
        AddedRevisionRecord.Value = added_revision_record;
    }

    private void _event_delete_revision()
    {
        try
        {
            // If the unsaved new record is among those deleted it is forgotten, so that adding is
            // possible again.
            if (SelectedRevisionRecords.Value.Contains(AddedRevisionRecord.Value))
            {
                AddedRevisionRecord.Value = null;
            }

            // The single selection's position is taken before removal; afterwards
            // Math.Instance.GetSelectedIndex maps it against the new count to pick the record to
            // select next.
            int index = RevisionRecords.Value.IndexOf(SelectedRevisionRecord.Value);
          
            // Copied first so the loop does not depend on the selection array staying the same
            // while records are removed.
            RevisionRecordItem[] delete_items = SelectedRevisionRecords.Value.ToArray();
            foreach (RevisionRecordItem item in delete_items)
            {
                RevisionRecords.Value.Remove(item);
            }

            index = Math.Instance.GetSelectedIndex(index, RevisionRecords.Value.Count);

            SelectedRevisionRecord.Value = RevisionRecords.Value.At(index);
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// On OK a new collection holding the dialog's columns replaces Columns.Value, which runs
    /// _event_changed_column; on cancel nothing changes, and the dialog is disposed either way.
    /// </summary>
    private void _event_change_column()
    {
        try
        {
            using (var dialog = new RevisionColumnSettingDialog(Columns.Value))
            {
                bool? result = dialog.ShowDialog();

                if (result != true)
                {
                    return;
                }

                ReactiveCollection<Column> columns = new ReactiveCollection<Column>();

                columns.AddRange(dialog.Columns);
                Columns.Value = columns;
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// The dialog receives the live record collection and a snapshot array of the columns; any
    /// trigger reference edits it makes reach the change flag through the per-item subscriptions.
    /// </summary>
    private void _event_set_trigger_reference()
    {
        try
        {
            using (var dialog = new SetTriggerReferenceDialog(RevisionRecords.Value, Columns.Value.ToArray()))
            {
                dialog.ShowDialog();
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// Opens library attribute selection in multiple mode, with names already in the compare list
    /// and excluded names marked as not selectable.
    /// </summary>
    private void _event_add_attribute()
    {
        try
        {
            var exclude_attributes = _get_exclude_attributes();
            const bool IS_NOT_NEW = true;
            const bool IS_SHOW_PACKAGE_WITHOUT_FOOTPRINT = false;
            const bool IS_USE_EXPLODE = false;
            const bool IS_USE_BOM_GROUP = false;
            // The fixed defined-attribute names from _get_additional_attr are passed as the
            // dialog's additional attributes.
            var additional_attribute = _get_additional_attr().ToList();
            string project_path = _project.ProjectPath;
            const bool IS_HDR_OUTPUT = false;
            const bool IS_MULTIPLE_MODE = true;
            const bool IS_IGNORE_CONNECTOR = false;
            var param = new SelectLibraryAttributeDialog.Option(IS_NOT_NEW, IS_SHOW_PACKAGE_WITHOUT_FOOTPRINT,
                IS_USE_EXPLODE, IS_USE_BOM_GROUP, additional_attribute, project_path, IS_HDR_OUTPUT,
                IS_MULTIPLE_MODE, IS_IGNORE_CONNECTOR);

            using (var dialog = new SelectLibraryAttributeDialog(param))
            {
                foreach (var attribute in DiffAttributes.Value)
                {
                    dialog.ViewModel.CanNotOkAttributes.Add(attribute.AttributeName.Value);
                }

                foreach (var attribute in exclude_attributes)
                {
                    dialog.ViewModel.CanNotOkAttributes.Add(attribute); 
                }

                var result = dialog.ShowDialog();
                if (result != true)
                {
                    return;
                }
                // Only the rows selected in the dialog's list are taken.
                var attributes = ListViewItemModel.GetSelectedObjects<Attribute>(dialog.ViewModel.Attributes);

                foreach (var attribute in attributes)
                {
                    // Names are trimmed and compared with existing entries by their ToViewName
                    // form, so a name whose view name is already listed is skipped; new entries
                    // start as DifferenceDetector and are stored as UniqueKey only if
                    // IsUniqueLibraryAttribute is later set.
                    string att_name = attribute.Name.ToTrimOrEmpty();

                    if (!DiffAttributes.Value.Any(o => DefinitionedAttribute.ToViewName(o.AttributeName.Value) == DefinitionedAttribute.ToViewName(att_name)))
                    {
                        DiffAttributes.Value.Add(
                            new DiffAttributeViewItem(att_name, DiffAttribute.AttributeType.DifferenceDetector)
                        );
                    }
                }
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// Needs a single anchor selection: with none it returns without deleting, even if a
    /// multi-selection exists. Otherwise it removes every selected attribute and reselects near the
    /// old position, as record deletion does.
    /// </summary>
    private void _event_delete_attribute()
    {
        try
        {
            if (SelectedDiffAttribute.Value == null)
            {
                return;
            }

            int index = DiffAttributes.Value.IndexOf(SelectedDiffAttribute.Value);
            var remove_attributes = SelectedDiffAttributes.Value.ToArray();
            foreach (var attributes in remove_attributes)
            {
                DiffAttributes.Value.Remove(attributes);
            }

            index = Math.Instance.GetSelectedIndex(index, DiffAttributes.Value.Count);
            SelectedDiffAttribute.Value = DiffAttributes.Value.At(index);
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// Moves each selected item up by one, working top to bottom so a block moves together: in
    /// A,B,C,D with B and C selected, B goes to 0 giving B,A,C,D, then C goes from 2 to 1 giving
    /// B,C,A,D. The command's enable rule keeps the top item unselected, so index - 1 is not
    /// negative.
    /// </summary>
    private void _event_move_up()
    {
        try
        {
            var list = DiffAttributes.Value.ToList();
            // The selection is intersected with the current list so stale items are ignored, and
            // the set gives cheap lookups inside the loop.
            var select = new HashSet<DiffAttributeViewItem>(list.Intersect(SelectedDiffAttributes.Value.OfType<DiffAttributeViewItem>().ToList()));

            foreach (var item in list.Where(select.Contains).ToList())
            {
                // The index is looked up again for each item because earlier moves shift
                // positions.
                int index = DiffAttributes.Value.IndexOf(item);
                if (index == -1)
                {
                    continue;
                }
                // IReactiveCollectionにMoveAPIが存在しないので、ObservableCollectionから呼ぶ
                DiffAttributes.Value.Move(index, index - 1);
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// Like move up, but walks from bottom to top and moves each item down by one: in A,B,C,D with
    /// B and C selected, C moves first giving A,B,D,C, then B giving A,D,B,C.
    /// </summary>
    private void _event_move_down()
    {
        try
        {
            var reversed = DiffAttributes.Value.Reverse().ToList();
            var select = new HashSet<DiffAttributeViewItem>(
                reversed.Intersect(SelectedDiffAttributes.Value.OfType<DiffAttributeViewItem>().ToList())
            );

            foreach (var item in reversed.Where(select.Contains).ToList())
            {
                int index = DiffAttributes.Value.IndexOf(item);
                if (index == -1)
                {
                    continue;
                }
              
                DiffAttributes.Value.Move(index, index + 1);
            }
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    /// <summary>
    /// With unsaved edits it asks OK/Cancel; Cancel aborts the comparison, while OK commits through
    /// DoFix first so the compare dialog sees the edited model. Without edits the dialog opens
    /// directly.
    /// </summary>
    private void _event_compare()
    {
        try
        {
            if (_is_property_changed)
            {
                if (RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.TEXT_0190),
                        MessageDialog_CaptionType.Information, System.Windows.MessageBoxButton.OKCancel) !=
                    System.Windows.MessageBoxResult.OK)
                {
                    return;
                }

                DoFix();
            }

            var dialog = new RevisionCompareDialog(_project, _revision_history);

            dialog.ShowDialog();
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }
    }

    private void _event_notify_property_change()
    {
        try
        {
            _is_property_changed = true;
        }
        catch (Exception e)
        {
            ExceptionTool.Trap_ShowMessage(e);
        }

    }

    #endregion

    #region Support Method

    /// <summary>
    /// Rebuilds the model's column list in display order. Restricted columns carry key, text, type,
    /// maximum length, regex and error message, flexible ones carry only key and text, and columns
    /// of any other type are dropped.
    /// </summary>
    private void _set_revision_column()
    {
        var revision_record = _revision_history.Column;
        revision_record.Clear();
        foreach (Column column in Columns.Value)
        {
            if (column is RestrictedValueColumn restricted_value_column)
            {
                var add_record = new RestrictedRevisionColumn(restricted_value_column.ColumnKey.Key,
                    restricted_value_column.ColumnText, restricted_value_column.RestrictedColumnsType,
                    restricted_value_column.MaxTextLength, restricted_value_column.RestrictedCharactersRegex,
                    restricted_value_column.RestrictedErrorMessage);

                revision_record.Add(add_record);
            }
            else if (column is FlexibleValueColumn flexible_value_column)
            {
                var add_record = new FlexibleRevisionColumn(flexible_value_column.ColumnKey.Key,
                    flexible_value_column.ColumnText);

                revision_record.Add(add_record);
            }
        }
    }

    /// <summary>
    /// Pairs view items with the previous model records by position: the i-th item updates the
    /// record that was i-th before clearing, except the newly added item, which gets a fresh
    /// RevisionRecord. With old records R0,R1 and items I0,I1,Inew, I0 fills R0, I1 fills R1 and
    /// Inew fills a new record. The infos and trigger references of each record are cleared and
    /// refilled, so only the record object itself is reused.
    /// </summary>
    private void _set_revision_record()
    {
        const int START_INDEX = 0;
        // The snapshot is taken before Clear so the old record objects stay reachable.
        var revision_records = _revision_history.Records.ToArray();
        {
            _revision_history.Records.Clear();
            bool added = false;
            var index = START_INDEX;
            foreach (RevisionRecordItem record in RevisionRecords.Value)
            {
                var revision_record = revision_records.At(index);
                if (AddedRevisionRecord.Value == record)
                {
                    revision_record = new RevisionRecord();
                    added = true;
                }

                var (revision_infos, trigger_references) =
                    record.GetRevisionRecord(Columns.Value.Select(column => column.ColumnKey));
                revision_record.RevisionInfos.Clear();
                revision_record.RevisionInfos.AddRange(revision_infos);
                revision_record.TriggerReferences.Clear();
                revision_record.TriggerReferences.AddRange(trigger_references);
                index++;
                _revision_history.Records.Add(revision_record);
            }

            {
                // Once the records are written, ExecuteRevisionCommand runs inside a progress
                // worker and is told whether a new record was added.
                var exec = new ExecuteRevisionCommand(_project);
                using (var worker = RenranoModule.UI.CreateProgressWorker(
                    () => { exec.Execute(added); }, exec))
                {
                    worker.Run();
                }
            }

        }
    }

    /// <summary>
    /// Each attribute is stored under its view name, as UniqueKey when flagged unique and otherwise
    /// as DifferenceDetector; the mark key falls back to string.Empty when no mark column is set.
    /// </summary>
    private void _set_compare_option()
    {
        var diff_attributes_models = DiffAttributes.Value.Select(attribute => new DiffAttribute(
            DefinitionedAttribute.ToViewName(attribute.AttributeName.Value),
            attribute.IsUniqueLibraryAttribute.Value
                ? DiffAttribute.AttributeType.UniqueKey
                : DiffAttribute.AttributeType.DifferenceDetector)).ToArray();

        var key = RevisionMarkColumn.Value?.ColumnKey?.Key ?? string.Empty;
        AbstractRevisionColumn.ColumnKey ck = new AbstractRevisionColumn.ColumnKey(key);
        _revision_history.CompareOption = new RevisionCompareOption(diff_attributes_models, ck);
    }

    /// <summary>
    /// Builds one name per project variation, formed from a resource text followed by the variation
    /// name, plus the IsLocked view name and one further resource text.
    /// </summary>
    private HashSet<string> _get_exclude_attributes()
    {
        const string FORMATE = "{0}{1}";
        var result = _project
            .ProjectEnvironment.VariationSetting
            .VariationNames
            .Select(name => string.Format(FORMATE, LM.GetResource(LM.Message.TEXT_2020), name.Value)).ToHashSet();

        var fix = new HashSet<string>
        {
            DefinitionedAttribute.IsLocked.ViewName,
            LM.GetResource(LM.Message.TEXT_2029)
        };
        fix.AddRange(result);

        return fix;
    }

    /// <summary>
    /// Twelve defined attribute view names, passed to the attribute dialog as its additional
    /// attributes.
    /// </summary>
    private HashSet<string> _get_additional_attr()
    {
        var fix = new HashSet<string>
        {
            DefinitionedAttribute.Item.ViewName,
            DefinitionedAttribute.Quantity.ViewName,
            DefinitionedAttribute.Reference.ViewName,
            DefinitionedAttribute.Value.ViewName,
            DefinitionedAttribute.ExportBom.ViewName,
            DefinitionedAttribute.ExportNet.ViewName,
            DefinitionedAttribute.OutputBom.ViewName,
            DefinitionedAttribute.Link.ViewName,
            DefinitionedAttribute.CCM.ViewName,
            DefinitionedAttribute.Workspace.ViewName,
            DefinitionedAttribute.CCMComponentLink.ViewName,
            DefinitionedAttribute.VariationComponent.ViewName
        };

        return fix;
    }


    /// <summary>
    /// ユーザーによる編集の反映
    /// </summary>
    private void _set_revision_history()
    {
        // Columns and compare option are written before the records, so the model already holds
        // them when the record step runs ExecuteRevisionCommand.
        _set_revision_column();

        _set_compare_option();

        _set_revision_record();
    }

    #endregion
}
