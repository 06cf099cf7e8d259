/*
 * View model for an ordered, editable list of revision history columns. Columns holds the list,
 * SelectedItem drives editing, and SelectedItems drives deleting and moving. Each command's
 * enabled state is derived from these properties. Add and Edit open an EditRevisionColumnDialog
 * and apply its column only when ShowDialog returns true. The move handlers call ForceNotify on
 * SelectedItems so that the enabled states of the move commands are recalculated after the order
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Renrano.UI.Dialog;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Reactive.Bindings.Notifiers;
using Schema = Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory.Column;
using Renrano.Utility.Extension;

internal sealed class RevisionColumnListViewModel : AbstractReactivePropertyViewModel {
    #region ReactiveProperty

    public ReactiveCollection<Schema> Columns { get; private set; }
    public ReactiveProperty<Schema> SelectedItem { get; private set; }
    public ReactiveProperty<Schema[]> SelectedItems { get; private set; }

    #endregion ReactiveProperty
    #region ReactiveCommand

    public ReactiveCommand OKCommand { get; private set; }
    public ReactiveCommand CancelCommand { get; private set; }
    public ReactiveCommand AddCommand { get; private set; }
    public ReactiveCommand EditCommand { get; private set; }
    public ReactiveCommand DeleteCommand { get; private set; }
    public ReactiveCommand MoveUpCommand { get; private set; }
    public ReactiveCommand MoveDownCommand { get; private set; }


    #endregion ReactiveCommand

    public RevisionColumnListViewModel(IEnumerable<Schema> columns)
    {
        Columns.AddRange(columns.ToArray());

        _subscribe();
    }

    /// <summary>
    /// Returns the live collection rather than a copy, so later edits to Columns show up through
    /// the returned sequence.
    /// </summary>
    internal IEnumerable<Schema> GetColumns() => Columns;

    #region ReactivePropertyの生成とデフォルト値付与

    protected override void _create_property()
    {
        Columns = new ReactiveCollection<Schema>().AddTo(_cd);
        SelectedItem = new ReactiveProperty<Schema>().AddTo(_cd);
        SelectedItems = new ReactiveProperty<Schema[]>(Array.Empty<Schema>()).AddTo(_cd);
    }

    #endregion

    #region Commandの生成

    protected override void _create_command()
    {
        // OK is enabled only while the list has at least one column. StartWith sets the initial
        // state before any collection change is raised.
        OKCommand = Columns.CollectionChangedAsObservable()
            .Select(_ => Columns.Any())
            .StartWith(Columns.Any())
            .ToReactiveCommand()
            .AddTo(_cd);

        CancelCommand = new ReactiveCommand().AddTo(_cd);

        AddCommand = new ReactiveCommand().AddTo(_cd);
        // Edit depends on the single SelectedItem, while Delete and the move commands depend on
        // the SelectedItems array.
        EditCommand = SelectedItem
            .Select(_ => SelectedItem.Value != null)
            .ToReactiveCommand()
            .AddTo(_cd);
        DeleteCommand = SelectedItems
            .Select(_ => SelectedItems.Value.Any())
            .ToReactiveCommand()
            .AddTo(_cd);
        // Disabled when the selection contains the first column, so no selected item can be moved
        // to index -1.
        MoveUpCommand = SelectedItems
            .Select(_ =>
            {
                if (SelectedItems.Value is not { } selectedItems || !selectedItems.Any())
                    return false;

                if (Columns.FirstOrDefault() is not { } firstColumn)
                    return false;

                return !SelectedItems.Value.Contains(firstColumn);
            })
            .ToReactiveCommand()
            .AddTo(_cd);

        // Mirror of MoveUp: disabled when the selection contains the last column, so no move goes
        // past the end.
        MoveDownCommand = SelectedItems
            .Select(_ =>
            {
                if (SelectedItems.Value is not { } selectedItems || !selectedItems.Any())
                    return false;

                if (Columns.LastOrDefault() is not { } lastColumn)
                    return false;

                return !SelectedItems.Value.Contains(lastColumn);
            })
            .ToReactiveCommand()
            .AddTo(_cd);
    }
    #endregion

    #region Subscribe

    private void _subscribe()
    {
        SelectedItems.Subscribe(_event_selected_items);

        OKCommand.Subscribe(_event_ok);

        CancelCommand.Subscribe(_event_cancel);

        AddCommand.Subscribe(_event_add);
        EditCommand.Subscribe(_event_edit);
        DeleteCommand.Subscribe(_event_delete);
        MoveUpCommand.Subscribe(_event_move_up);
        MoveDownCommand.Subscribe(_event_move_down);
    }

    private void _event_selected_items(Schema[] columns)
    {
    }

    private void _event_ok()
    {
    }

    private void _event_cancel()
    {
    }

    private void _event_add()
    {
        try
        {
            // The using declaration disposes the dialog when the try block ends.
            using var dialog = new EditRevisionColumnDialog();
            if (dialog.ShowDialog() == true)
                Columns.Add(dialog.GetColumn());
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void _event_edit()
    {
        try
        {
            if (SelectedItems.Value is null) return;

            using var dialog = new EditRevisionColumnDialog(SelectedItem.Value);
            if (dialog.ShowDialog() == true)
            {
                // The new column is inserted at the old one's index, and then the old one is
                // removed. For example, editing B in [A,B,C] gives [A,B',B,C] and then [A,B',C],
                // so the edited column keeps its position.
                var index = Columns.IndexOf(SelectedItem.Value);
                Columns.Insert(index, dialog.GetColumn());
                Columns.Remove(SelectedItem.Value);
            }
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    private void _event_delete()
    {
        if (SelectedItems.Value is null) return;

        // Iterates the selection array rather than Columns, so removing items does not disturb the
        // loop.
        foreach (var column in SelectedItems.Value)
        {
            Columns.Remove(column);
        }
    }

    private void _event_move_up()
    {
        try
        {
            var columns = Columns.ToList();

            var selectedItemSet = new HashSet<Schema>(columns.Intersect(SelectedItems.Value.OfType<Schema>().ToList()));

            // Each index is looked up lazily after the earlier moves. Going top-down, selecting B
            // and C in [A,B,C] moves B from 1 to 0 and then C from 2 to 1, giving [B,C,A].
            foreach (var newIndex in columns.Where(selectedItemSet.Contains).ToList()
                         .Select(Columns.IndexOf).Where(index => index != -1))
            {
                Columns.Move(newIndex, newIndex - 1);
            }

            // The selection itself is unchanged, but which column is first or last may have
            // changed, so the command conditions are re-evaluated.
            SelectedItems.ForceNotify();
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
            if (SelectedItems.Value is null) return;

            // The list is reversed so the bottom-most selected item moves first. Selecting A and B
            // in [A,B,C] moves B from 1 to 2 and then A from 0 to 1, giving [C,A,B].
            var columns = Columns.Reverse().ToList();

            var selectedItemSet = new HashSet<Schema>(columns.Intersect(SelectedItems.Value.OfType<Schema>().ToList()));

            foreach (var newIndex in columns.Where(selectedItemSet.Contains).ToList()
                         .Select(Columns.IndexOf).Where(index => index != -1))
            {
                Columns.Move(newIndex, newIndex + 1);
            }

            SelectedItems.ForceNotify();
        }
        catch (Exception ex)
        {
            ExceptionTool.Trap_ShowMessage(ex);
        }
    }

    #endregion
}
