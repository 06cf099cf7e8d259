// Stand-in for the rows, columns and cells of the GrapeCity SPREAD for WPF grid (not served): only the members 094 uses.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Data;
using System.Windows.Media;

namespace GrapeCity.Windows.SpreadGrid
{
    public enum SelectionType { Normal, Row }
    public enum VerticalPosition { Top, Middle, Bottom, Nearest }
    public enum CsvCellContent { Text, DisplayValue, Value }
    public enum SpreadUpdateSourceTrigger { Default, PropertyChanged, LostFocus }

    public struct CellPosition
    {
        public CellPosition(int row, int column) { Row = row; Column = column; }
        public int Row { get; }
        public int Column { get; }
    }

    public class CellRange
    {
        public CellRange(int row, int column, int rowCount, int columnCount)
        {
            Row = row; Column = column; RowCount = rowCount; ColumnCount = columnCount;
        }
        public int Row { get; }
        public int Column { get; }
        public int RowCount { get; }
        public int ColumnCount { get; }
    }

    public class CsvSaveSettings
    {
        public bool IncludeColumnHeader { get; set; }
        public string ColumnDelimiter { get; set; } = ",";
        public bool IgnoreHiddenCells { get; set; }
        public CsvCellContent CellContent { get; set; }
        public Encoding Encoding { get; set; } = Encoding.UTF8;
    }

    public abstract class CellType { }

    public class ComboBoxCellType : CellType
    {
        public string ContentPath { get; set; }
        public string SelectedValuePath { get; set; }
        public SpreadUpdateSourceTrigger UpdateSourceTrigger { get; set; }
        public IEnumerable ItemsSource { get; set; }
    }

    public abstract class DataFieldBase { }

    /// <summary>
    /// A column's value taken from its row's item through a binding (its path and converter).
    /// </summary>
    public class BindingDataField : DataFieldBase
    {
        public Binding Binding { get; set; }

        internal object GetValue(object item)
        {
            object value = item;
            string path = Binding?.Path?.Path;
            if (!string.IsNullOrEmpty(path) && item != null)
            {
                // Path steps are split on dots and looked up only as public properties by
                // reflection, so an indexer step such as Items[0] gives null in this stub, while a
                // WPF Binding path resolves it; the converter is also always called with
                // typeof(object) as the target type.
                foreach (var name in path.Split('.'))
                {
                    if (value == null) break;
                    value = value.GetType().GetProperty(name)?.GetValue(value);
                }
            }
            if (Binding?.Converter != null)
                value = Binding.Converter.Convert(value, typeof(object), Binding.ConverterParameter, System.Globalization.CultureInfo.CurrentCulture);
            return value;
        }
    }

    public class Cell
    {
        public object Value { get; set; }
        public CellType CellType { get; set; }
        public bool Locked { get; set; }
        public bool Focusable { get; set; } = true;
        public Brush Background { get; set; }
        /// <summary>
        /// This stand-in edits no cell in place.
        /// </summary>
        public bool IsEditing => false;
    }

    public class CellCollection : IEnumerable<Cell>
    {
        private readonly List<Cell> _cells = new List<Cell>();

        public Cell this[int index]
        {
            get
            {
                while (_cells.Count <= index)
                    _cells.Add(new Cell());
                return _cells[index];
            }
        }

        public int Count => _cells.Count;
        public IEnumerator<Cell> GetEnumerator() => _cells.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Row
    {
        public int Index { get; internal set; }
        public object DataItem { get; internal set; }
        public object Tag { get; set; }
        public bool IsVisible { get; set; } = true;
        public Brush Background { get; set; }
        public CellCollection Cells { get; } = new CellCollection();
    }

    public class Column
    {
        public string Header { get; set; }
        public object Tag { get; set; }
        public double Width { get; set; } = double.NaN;
        public bool Locked { get; set; }
        public bool Focusable { get; set; } = true;
        public bool IsVisible { get; set; } = true;
        public DataFieldBase DataField { get; set; }
        public FilterDropDownList FilterDropDownList { get; set; }
        public SpreadSortDescription DefaultSortDescription { get; set; }
    }

    /// <summary>The grid's rows, read as a list (the panels index them through IList extensions).</summary>
    public class RowCollection : System.Collections.ObjectModel.ReadOnlyCollection<Row>
    {
        internal RowCollection() : base(new List<Row>()) { }

        internal new List<Row> Items => (List<Row>)base.Items;
    }

    public class ColumnCollection : IEnumerable<Column>
    {
        private readonly List<Column> _items = new List<Column>();
        private readonly GcSpreadGrid _owner;

        internal ColumnCollection(GcSpreadGrid owner) { _owner = owner; }

        public Column this[int index] => _items[index];
        public int Count => _items.Count;

        public void Add()
        {
            _items.Add(new Column());
            _owner.Refresh();
        }

        public void Remove(int index, int count)
        {
            _items.RemoveRange(index, count);
            _owner.Refresh();
        }

        internal void SetCount(int count)
        {
            while (_items.Count < count) _items.Add(new Column());
            if (_items.Count > count) _items.RemoveRange(count, _items.Count - count);
        }

        public IEnumerator<Column> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RowHeader
    {
        public bool IsVisible { get; set; } = true;
    }

    public class ColumnHeader
    {
        public int RowCount { get; set; } = 1;
    }

    public class ClipboardPastingEventArgs : System.EventArgs
    {
        public bool Handled { get; set; }
    }

    public class FilteredEventArgs : System.EventArgs
    {
        public FilteredEventArgs() { }

        public FilteredEventArgs(FilterAction action) { Action = action; }

        /// <summary>
        /// Whether the rows were filtered or a filter was cleared.
        /// </summary>
        public FilterAction Action { get; } = FilterAction.Filter;
    }

    public enum FilterAction { Filter, Clear }
}

namespace GrapeCity.Windows.SpreadGrid.Data.Foundation
{
    public enum CollectionChangedAction { Add, Remove, Replace, Move, Reset }

    public class SpreadCollectionChangedEventArgs : System.EventArgs
    {
        public SpreadCollectionChangedEventArgs(CollectionChangedAction action) { Action = action; }
        public CollectionChangedAction Action { get; }
    }
}
