using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Utility;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Clearance matrix of the design-rule panels (089: electrical and same-net clearance settings). Rows and columns
    /// are object kinds; a cell holds the clearance in DU between the kinds of its row and column, the same value
    /// whichever of the two is named first, so only the lower triangle is shown. Pairs handed as disabled have no
    /// cell. An edit in a cell is reported by PropertyChanged.
    /// </summary>
    public class MatrixControl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        readonly MatrixValues _values = new MatrixValues();
        readonly Dictionary<string, EditDuTextBox> _cells = new Dictionary<string, EditDuTextBox>();

        /// <summary>Lays out the matrix; disabled pairs get no cell.</summary>
        public void Initalize(List<object> rows, List<object> columns, List<Pair<object, object>> disabled)
        {
            _values.Initalize(rows, columns, disabled);
            _cells.Clear();
            var grid = new Grid();
            for (int i = 0; i <= columns.Count; i++) grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            for (int i = 0; i <= rows.Count; i++) grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            for (int c = 0; c < columns.Count; c++) place(grid, new TextBlock { Text = columns[c].ToString(), Margin = new Thickness(4, 2, 4, 2) }, 0, c + 1);
            for (int r = 0; r < rows.Count; r++)
            {
                place(grid, new TextBlock { Text = rows[r].ToString(), Margin = new Thickness(4, 2, 4, 2) }, r + 1, 0);
                for (int c = 0; c < columns.Count && c <= r; c++)
                {
                    if (!_values.IsEnabled(rows[r], columns[c])) continue;
                    var key = MatrixValues.Key(rows[r], columns[c]);
                    var cell = new EditDuTextBox { MinWidth = 60, Margin = new Thickness(1) };
                    cell.ValueChanged += (a, b) =>
                    {
                        if (_values.Set(key, (long)b.NewValue)) PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
                    };
                    _cells[key] = cell;
                    place(grid, cell, r + 1, c + 1);
                }
            }
            Content = grid;
        }

        static void place(Grid grid, UIElement e, int row, int column)
        {
            Grid.SetRow(e, row);
            Grid.SetColumn(e, column);
            grid.Children.Add(e);
        }

        /// <summary>The clearance between the two kinds (named by the kinds or their names); null where no cell holds one.</summary>
        public long? GetValue(object object1, object object2) => _values.Get(object1, object2);

        /// <summary>
        /// Puts a clearance into the cell of the two kinds. isInitialize (loading from the setting) sets it quietly;
        /// otherwise (an import) the change is reported like an edit.
        /// </summary>
        public void SetValue(object object1, object object2, long value, bool isInitialize)
        {
            var key = MatrixValues.Key(object1, object2);
            if (!_values.Set(key, value)) return;
            if (_cells.TryGetValue(key, out var cell)) cell.Value = value;
            if (!isInitialize) PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Value"));
        }

        /// <summary>
        /// The values behind the matrix: one per unordered pair of kinds present in it (kinds are compared by their
        /// names, so the settings' text names and the kinds themselves find the same cell).
        /// </summary>
        public class MatrixValues
        {
            readonly Dictionary<string, long?> _cells = new Dictionary<string, long?>();
            HashSet<string> _disabled = new HashSet<string>();

            public static string Key(object object1, object object2)
            {
                var a = object1?.ToString() ?? string.Empty;
                var b = object2?.ToString() ?? string.Empty;
                return string.CompareOrdinal(a, b) <= 0 ? a + "\t" + b : b + "\t" + a;
            }

            public void Initalize(IList<object> rows, IList<object> columns, IEnumerable<Pair<object, object>> disabled)
            {
                _cells.Clear();
                _disabled = new HashSet<string>((disabled ?? Enumerable.Empty<Pair<object, object>>()).Select(p => Key(p.Type1, p.Type2)));
                for (int r = 0; r < rows.Count; r++)
                    for (int c = 0; c < columns.Count && c <= r; c++)
                    {
                        var key = Key(rows[r], columns[c]);
                        if (!_disabled.Contains(key)) _cells[key] = null;
                    }
            }

            public bool IsEnabled(object object1, object object2) => _cells.ContainsKey(Key(object1, object2));

            public long? Get(object object1, object object2) => _cells.TryGetValue(Key(object1, object2), out var v) ? v : null;

            /// <summary>Stores the value where the matrix has that cell; false where it has none or holds it already.</summary>
            public bool Set(string key, long value)
            {
                if (!_cells.TryGetValue(key, out var old) || old == value) return false;
                _cells[key] = value;
                return true;
            }
        }
    }
}
