using System.Collections.Generic;
using System.Runtime.CompilerServices;
using GrapeCity.Windows.SpreadGrid;

namespace Renrano.UI.Spread
{
    /// <summary>
    /// A snapshot of the rows a spread grid shows after its filters: which data items are on a visible row and at which
    /// row index. The grids of the search result window, the footprint assignment panel and the rule-check panel take a
    /// new snapshot after each filter or data change and read only the visible items through it (selection, export,
    /// pan). Before the first snapshot of a grid no item counts as visible. Items are told apart by reference.
    /// </summary>
    internal sealed class SpreadRowVisibleManagement
    {
        private sealed class SameInstance : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) => ReferenceEquals(x, y);
            public int GetHashCode(object obj) => RuntimeHelpers.GetHashCode(obj);
        }

        private readonly Dictionary<object, int> _visible_rows = new Dictionary<object, int>(new SameInstance());

        public SpreadRowVisibleManagement()
        {
        }

        public SpreadRowVisibleManagement(GcSpreadGrid grid)
        {
            for (int i = 0; i < grid.Rows.Count; i++)
            {
                var row = grid.Rows[i];
                if (row.IsVisible && row.DataItem != null && !_visible_rows.ContainsKey(row.DataItem))
                    _visible_rows.Add(row.DataItem, i);
            }
        }

        public bool IsVisible(object item) => item != null && _visible_rows.ContainsKey(item);

        /// <summary>The grid row index of the item, or -1 when it is on no visible row.</summary>
        public int GetIndex(object item) => item != null && _visible_rows.TryGetValue(item, out var index) ? index : -1;
    }
}
