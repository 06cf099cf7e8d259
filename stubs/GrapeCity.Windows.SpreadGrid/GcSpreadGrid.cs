// Stand-in for the GrapeCity SPREAD for WPF grid control (not served): only the members 094 uses. Rows are made from
// ItemsSource (one per item, cell values through the columns' binding fields) and show in a plain WPF DataGrid;
// filters, sorting, selection and CSV output work on those rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Data;
using GrapeCity.Windows.SpreadGrid.Data.Foundation;
using GrapeCity.Windows.SpreadGrid.Data.OperationModel;

namespace GrapeCity.Windows.SpreadGrid
{
    public class GcSpreadGrid : ContentControl
    {
        private readonly DataGrid _view = new DataGrid { AutoGenerateColumns = false, IsReadOnly = true };
        private IEnumerable _items_source;

        public GcSpreadGrid()
        {
            Columns = new ColumnCollection(this);
            Content = _view;
        }

        public event EventHandler<SpreadCollectionChangedEventArgs> RowCollectionChanged;
        /// <summary>
        /// This stub never raises ClipboardPasting, since it has no clipboard paste at all, unlike
        /// the real SPREAD grid, which raises it before pasting into the cells.
        /// </summary>
        public event EventHandler<ClipboardPastingEventArgs> ClipboardPasting;
        public event EventHandler Sorted;
        public event EventHandler<FilteredEventArgs> Filtered;
        public event EventHandler SelectionChanged;

        public RowCollection Rows { get; } = new RowCollection();
        public ColumnCollection Columns { get; }
        public RowHeader RowHeader { get; } = new RowHeader();
        public ColumnHeader ColumnHeader { get; } = new ColumnHeader();
        public SpreadFilterDescriptionCollection FilterDescriptions { get; } = new SpreadFilterDescriptionCollection();
        public SpreadSortDescriptionCollection SortDescriptions { get; } = new SpreadSortDescriptionCollection();
        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();
        public IList<CellRange> SelectedRanges { get; } = new List<CellRange>();

        public int RowCount => Rows.Count;

        public int ColumnCount
        {
            get => Columns.Count;
            set { Columns.SetCount(value); Refresh(); }
        }

        public int ActiveRowIndex { get; private set; } = -1;
        public int ActiveColumnIndex { get; private set; } = -1;
        public Row ActiveRow => ActiveRowIndex >= 0 && ActiveRowIndex < Rows.Count ? Rows[ActiveRowIndex] : null;
        public CellPosition ActiveCellPosition => new CellPosition(ActiveRowIndex, ActiveColumnIndex);
        public Cell ActiveCell => ActiveRow is Row row && ActiveColumnIndex >= 0 ? row.Cells[ActiveColumnIndex] : null;

        public IEnumerable ItemsSource
        {
            get => _items_source;
            set
            {
                if (_items_source is INotifyCollectionChanged old)
                    old.CollectionChanged -= _items_changed;
                _items_source = value;
                if (_items_source is INotifyCollectionChanged now)
                    now.CollectionChanged += _items_changed;
                _rebuild_rows();
            }
        }

        public object SelectedItem
        {
            get => SelectedItems.FirstOrDefault();
            set
            {
                ResetSelection();
                var row = Rows.FirstOrDefault(r => value != null && Equals(r.DataItem, value));
                if (row != null)
                    Select(new CellRange(row.Index, -1, 1, 1), SelectionType.Row);
            }
        }

        public void Select(CellRange range, SelectionType type)
        {
            SelectedRanges.Add(range);
            for (int r = range.Row; r < range.Row + range.RowCount && r < Rows.Count; r++)
            {
                var item = Rows[r].DataItem;
                if (item != null && !SelectedItems.Contains(item))
                    SelectedItems.Add(item);
            }
            ActiveRowIndex = range.Row;
            ActiveColumnIndex = type == SelectionType.Row ? 0 : range.Column;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public void ResetSelection()
        {
            SelectedRanges.Clear();
            SelectedItems.Clear();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// A row stays visible when every filter passes it: a filter's conditions are joined by its logical
        /// operator over the value of its column.
        /// </summary>
        public void ReapplyFilters()
        {
            foreach (var row in Rows)
            {
                row.IsVisible = FilterDescriptions.All(filter =>
                {
                    if (filter.Conditions.Count == 0) return true;
                    var actual = new ActualValue(row.Cells[filter.ColumnIndex].Value);
                    return filter.LogicalOperator == ConditionLogicalOperator.Or
                        ? filter.Conditions.Any(c => c.Evaluate(null, row.Index, filter.ColumnIndex, actual))
                        : filter.Conditions.All(c => c.Evaluate(null, row.Index, filter.ColumnIndex, actual));
                });
            }
            _show();
            Filtered?.Invoke(this, new FilteredEventArgs());
        }

        public void ReapplySort()
        {
            IEnumerable<Row> ordered = Rows.Items;
            IOrderedEnumerable<Row> sorted = null;
            foreach (var sort in SortDescriptions)
            {
                var comparer = new CellComparer(sort);
                Func<Row, object> key = row => row.Cells[sort.ColumnIndex].Value;
                sorted = sorted == null
                    ? (sort.Direction == ListSortDirection.Ascending ? ordered.OrderBy(key, comparer) : ordered.OrderByDescending(key, comparer))
                    : (sort.Direction == ListSortDirection.Ascending ? sorted.ThenBy(key, comparer) : sorted.ThenByDescending(key, comparer));
            }
            if (sorted != null)
            {
                var list = sorted.ToList();
                Rows.Items.Clear();
                Rows.Items.AddRange(list);
                _renumber();
                _show();
            }
            Sorted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// settings.CellContent is ignored in this stub: every cell is written as
        /// Value?.ToString(), whereas the real grid writes the text, display value or raw value
        /// that CellContent selects.
        /// </summary>
        public void SaveCsv(string path, CsvSaveSettings settings)
        {
            var columns = Enumerable.Range(0, Columns.Count).Where(i => !settings.IgnoreHiddenCells || Columns[i].IsVisible).ToArray();
            using (var writer = new StreamWriter(path, false, settings.Encoding))
            {
                if (settings.IncludeColumnHeader)
                    writer.WriteLine(string.Join(settings.ColumnDelimiter, columns.Select(i => _csv(Columns[i].Header, settings))));
                foreach (var row in Rows.Where(r => !settings.IgnoreHiddenCells || r.IsVisible))
                    writer.WriteLine(string.Join(settings.ColumnDelimiter, columns.Select(i => _csv(row.Cells[i].Value?.ToString(), settings))));
            }
        }

        /// <summary>
        /// The position argument is ignored in this stub, which only calls DataGrid.ScrollIntoView
        /// and skips hidden or out-of-range rows, unlike the real grid, which places the row at the
        /// given vertical position.
        /// </summary>
        public void ShowRow(int rowIndex, VerticalPosition position)
        {
            var row = rowIndex >= 0 && rowIndex < Rows.Count ? Rows[rowIndex] : null;
            if (row != null && row.IsVisible)
                _view.ScrollIntoView(row);
        }

        internal void Refresh() => _rebuild_rows();

        private void _items_changed(object sender, NotifyCollectionChangedEventArgs e) => _rebuild_rows();

        private void _rebuild_rows()
        {
            Rows.Items.Clear();
            if (_items_source != null)
            {
                foreach (var item in _items_source)
                {
                    var row = new Row { DataItem = item };
                    for (int i = 0; i < Columns.Count; i++)
                        row.Cells[i].Value = (Columns[i].DataField as BindingDataField)?.GetValue(item);
                    Rows.Items.Add(row);
                }
            }
            _renumber();
            _show();
            RowCollectionChanged?.Invoke(this, new SpreadCollectionChangedEventArgs(CollectionChangedAction.Reset));
        }

        private void _renumber()
        {
            for (int i = 0; i < Rows.Items.Count; i++)
                Rows.Items[i].Index = i;
        }

        private void _show()
        {
            _view.Columns.Clear();
            _view.HeadersVisibility = RowHeader.IsVisible ? DataGridHeadersVisibility.All : DataGridHeadersVisibility.Column;
            for (int i = 0; i < Columns.Count; i++)
            {
                if (!Columns[i].IsVisible) continue;
                // Only the header and the cell binding are carried over, so Column.Width, Locked
                // and Focusable have no effect on what this stub shows, unlike the real grid,
                // which applies them to its columns.
                _view.Columns.Add(new DataGridTextColumn { Header = Columns[i].Header, Binding = new Binding("Cells[" + i + "].Value") });
            }
            _view.ItemsSource = Rows.Where(r => r.IsVisible).ToList();
        }

        private static string _csv(string text, CsvSaveSettings settings)
        {
            text = text ?? string.Empty;
            return text.Contains(settings.ColumnDelimiter) || text.Contains("\"") || text.Contains("\n")
                ? "\"" + text.Replace("\"", "\"\"") + "\""
                : text;
        }

        private sealed class ActualValue : IActualValue
        {
            private readonly object _value;
            public ActualValue(object value) { _value = value; }
            public object GetValue() => _value;
        }

        private sealed class CellComparer : IComparer<object>
        {
            private readonly SpreadSortDescription _sort;
            public CellComparer(SpreadSortDescription sort) { _sort = sort; }

            public int Compare(object x, object y)
            {
                if (_sort.Comparer != null) return _sort.Comparer.Compare(x, y);
                if (x is string a && y is string b)
                    return string.Compare(a, b, _sort.IsCaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
                return Comparer.Default.Compare(x, y);
            }
        }
    }
}
