/*
 * Lets the user reorder the rows of a ListView by dragging one row onto another, and can also
 * accept a row of the same item type dropped from elsewhere. A left-button press records the row
 * under the pointer. A mouse move past the system drag threshold starts a move-only drag that
 * carries that item, keyed by typeof(T). On drop, the old and new indexes are worked out and
 * handed to ProcessDrop, or the default move in the ItemsSource list is done. ProcessAfterDrop
 * then follows when the drop's Effects are not None. The fields hold the press state between these
 * handlers and are reset when the drag ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Renrano.UserControlLibrary.Utilities
{
    /// <summary>
    /// Lets the user reorder the rows of a ListView by dragging them (the draw-priority and stroke-circle setting pages, the
    /// drill-chart column list). A drop raises ProcessDrop; with no handler the row is moved inside the list's
    /// ObservableCollection. ProcessAfterDrop follows every drop that was carried out.
    /// </summary>
    public class ListViewDragDropManager<T> where T : class
    {
        private readonly ListView _listView;
        private Point _downPosition;
        /// <summary>
        /// Index of the row the last press landed on; -1 means no row was hit or the drag has
        /// already finished, and it blocks any drag from starting.
        /// </summary>
        private int _downIndex = -1;
        /// <summary>
        /// Guards against a second DoDragDrop starting while the first is still running, because
        /// DoDragDrop is modal and mouse moves keep arriving during it.
        /// </summary>
        private bool _dragging;

        public ListViewDragDropManager(ListView listView)
        {
            _listView = listView ?? throw new ArgumentNullException(nameof(listView));
            // Without AllowDrop, WPF never raises DragOver or Drop on the list, so no drop would
            // ever reach OnDrop.
            _listView.AllowDrop = true;
            // Preview (tunnelling) events reach the list before its rows handle the press and the
            // moves, so the press is seen even when a row marks it handled.
            _listView.PreviewMouseLeftButtonDown += OnPreviewMouseLeftButtonDown;
            _listView.PreviewMouseMove += OnPreviewMouseMove;
            _listView.DragOver += OnDragOver;
            _listView.Drop += OnDrop;
        }

        /// <summary>Raised when a row is dropped; a handler that sets Effects does the move itself.</summary>
        public event EventHandler<ProcessDropEventArgs<T>> ProcessDrop;

        /// <summary>Raised after a drop was carried out.</summary>
        public event EventHandler<ProcessAfterDropEventArgs<T>> ProcessAfterDrop;

        private void OnPreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            _downPosition = e.GetPosition(_listView);
            // The method e.GetPosition is passed in rather than a point, so that IndexUnder can
            // measure the pointer in each row container's own coordinates.
            _downIndex = IndexUnder(e.GetPosition);
        }

        private void OnPreviewMouseMove(object sender, MouseEventArgs e)
        {
            // A drag starts only from a press that hit a row, while the left button is still held,
            // and never while another drag is running.
            if (_dragging || _downIndex < 0 || e.LeftButton != MouseButtonState.Pressed)
                return;
            var delta = e.GetPosition(_listView) - _downPosition;
            // Small jitters stay a click: the drag begins only once the X or the Y movement
            // reaches its system minimum drag distance, and stays a click while both are below it.
            if (Math.Abs(delta.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(delta.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;
            // The row's item is read by the press index; a row whose item is not a T starts no
            // drag.
            var item = _listView.Items[_downIndex] as T;
            if (item == null)
                return;
            _dragging = true;
            try
            {
                // This call blocks until the drop ends, so OnDrop for a drop on this same list
                // runs inside it. The data is stored under typeof(T), which is exactly what
                // OnDragOver and OnDrop test for.
                DragDrop.DoDragDrop(_listView, new DataObject(typeof(T), item), DragDropEffects.Move);
            }
            finally
            {
                // Reset in finally so that the next drag needs a new press, even if a drop handler
                // throws.
                _dragging = false;
                _downIndex = -1;
            }
        }

        private void OnDragOver(object sender, DragEventArgs e)
        {
            // Only a Move is offered, and only for data of type T; any other data gets the no-drop
            // cursor.
            e.Effects = e.Data.GetDataPresent(typeof(T)) ? DragDropEffects.Move : DragDropEffects.None;
            e.Handled = true;
        }

        private void OnDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(typeof(T)))
                return;
            var item = e.Data.GetData(typeof(T)) as T;
            // This is null when ItemsSource is not an IList<T>. The indexes then come from Items,
            // and no default move is made.
            var items = _listView.ItemsSource as IList<T>;
            // old_index is -1 when the item is not in this list, that is, when it was dragged in
            // from another control.
            var old_index = items != null ? items.IndexOf(item) : _listView.Items.IndexOf(item);
            var count = items != null ? items.Count : _listView.Items.Count;
            var new_index = IndexUnder(e.GetPosition);
            // A drop outside every row, such as on the empty space below the last row, goes to the
            // end: with 5 rows, new_index becomes 4.
            if (new_index < 0)
                new_index = count - 1;
            // This happens only when the list is empty: count 0 gives new_index -1 above, and an
            // item from outside is then placed at 0.
            if (old_index < 0 && new_index < 0)
                new_index = 0;

            var args = new ProcessDropEventArgs<T>(items, item, old_index, new_index, e.AllowedEffects);
            // A handler replaces the default move entirely; the Effects it sets decide what
            // DoDragDrop reports and whether ProcessAfterDrop is raised.
            if (ProcessDrop != null)
            {
                ProcessDrop(this, args);
            }
            else if (items != null && old_index != new_index)
            {
                // An item from outside is inserted at the drop row, which pushes that row and
                // those after it down by one.
                if (old_index < 0)
                    items.Insert(Math.Max(new_index, 0), item);
                else if (items is ObservableCollection<T> observable)
                    observable.Move(old_index, new_index);
                else
                {
                    // Removing first and then inserting at new_index gives the same order as Move.
                    // Example: A B C D, dragging A (0) onto C (2), gives B C D after the removal,
                    // then B C A D.
                    items.RemoveAt(old_index);
                    items.Insert(new_index, item);
                }
                // Marks the drop as done. A drop on the row it came from (old_index == new_index)
                // leaves Effects at None, so ProcessAfterDrop is not raised.
                args.Effects = DragDropEffects.Move;
            }
            // The Effects value becomes the result that DoDragDrop returns to the source of the
            // drag.
            e.Effects = args.Effects;
            e.Handled = true;
            if (args.Effects != DragDropEffects.None)
                ProcessAfterDrop?.Invoke(this, new ProcessAfterDropEventArgs<T>(items, item, old_index, new_index));
        }

        /// <summary>
        /// Walks the row containers in order and returns the index of the first one whose drawn
        /// bounds contain the pointer, or -1. Rows that have no generated container, such as rows
        /// scrolled out of view under virtualization, are skipped, so they can never be hit.
        /// </summary>
        private int IndexUnder(Func<IInputElement, Point> get_position)
        {
            for (var i = 0; i < _listView.Items.Count; i++)
            {
                if (_listView.ItemContainerGenerator.ContainerFromIndex(i) is ListViewItem container)
                {
                    // The bounds and the pointer position are both in the container's local
                    // coordinates, so the Contains test needs no transform.
                    var bounds = VisualTreeHelper.GetDescendantBounds(container);
                    if (bounds.Contains(get_position(container)))
                        return i;
                }
            }
            return -1;
        }
    }

    /// <summary>The drop of one row: its place before (OldIndex, -1 when it comes from outside) and the place it is dropped on.</summary>
    public class ProcessDropEventArgs<T> : EventArgs where T : class
    {
        public ProcessDropEventArgs(IList<T> itemsSource, T dataItem, int oldIndex, int newIndex, DragDropEffects allowedEffects)
        {
            ItemsSource = itemsSource;
            DataItem = dataItem;
            OldIndex = oldIndex;
            NewIndex = newIndex;
            AllowedEffects = allowedEffects;
        }

        /// <summary>
        /// This is null when the list's ItemsSource is not an IList&lt;T&gt;; handlers must then
        /// work through the ListView themselves.
        /// </summary>
        public IList<T> ItemsSource { get; }
        public T DataItem { get; }
        public int OldIndex { get; }
        public int NewIndex { get; }
        public DragDropEffects AllowedEffects { get; }
        /// <summary>
        /// Starts at None. A handler sets it to the effect it carried out; leaving it at None means
        /// that no drop happened, and ProcessAfterDrop is not raised.
        /// </summary>
        public DragDropEffects Effects { get; set; } = DragDropEffects.None;
    }

    /// <summary>Follows a drop that was carried out.</summary>
    public class ProcessAfterDropEventArgs<T> : EventArgs where T : class
    {
        /// <summary>
        /// Carries the same list, item and indexes that ProcessDrop received for this drop.
        /// </summary>
        public ProcessAfterDropEventArgs(IList<T> itemsSource, T dataItem, int oldIndex, int newIndex)
        {
            ItemsSource = itemsSource;
            DataItem = dataItem;
            OldIndex = oldIndex;
            NewIndex = newIndex;
        }

        public IList<T> ItemsSource { get; }
        public T DataItem { get; }
        public int OldIndex { get; }
        public int NewIndex { get; }
    }
}
