/*
 * Lets the user pick a multi-level sort for a spread grid in a dialog and then applies it to that
 * grid. The constructor turns the offered keys into a name-to-column map. Execute shows the
 * dialog, preloaded with earlier levels. On confirm it rebuilds the grid's sort descriptions from
 * the chosen levels and returns them so the caller can preload them next time.
 */
using GrapeCity.Windows.SpreadGrid;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog;
using Renrano.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Renrano.UI.Spread.Common
{
    internal class MultiSort
    {
        GcSpreadGrid _target_gc_spread_grid;
        MultiSortKeyArg[] _multi_sort_keys;
        IMultiSortLevel[] _pre_load_levels;
        Dictionary<string, MultiSortKeyArg> _colomun_name_to_sort_key;
        internal MultiSort(GcSpreadGrid target_gc_spread_grid, IEnumerable<MultiSortKeyArg> multi_sort_keys, IEnumerable<IMultiSortLevel> pre_load_levels)
        {
            _target_gc_spread_grid = target_gc_spread_grid;
            // Null key or level sequences become empty arrays, so the dialog and the lookup never
            // see null.
            _multi_sort_keys = multi_sort_keys?.ToArray() ??  new MultiSortKeyArg[0];
            _pre_load_levels = pre_load_levels?.ToArray() ?? new IMultiSortLevel[0];
            // Keys with the same Name collapse to the last one. For example, "Date" at index 2 and
            // then "Date" at index 5 maps "Date" to index 5.
            _colomun_name_to_sort_key = (from key in _multi_sort_keys group key by key.Name).ToDictionary(grp => grp.Key, grp => grp.Last());

        }
        internal (bool, IEnumerable<IMultiSortLevel>) Execute()
        {
            using (var dialog = new MultiSortDialog(_multi_sort_keys, _pre_load_levels))
            {
                if (dialog.ShowDialog() == true)
                {
                    // Old sort descriptions are cleared first, so the result reflects only the
                    // levels just chosen.
                    _target_gc_spread_grid.SortDescriptions.Clear();
                    foreach (var level in dialog.MultiSortLevels)
                    {
                        var col = _colomun_name_to_sort_key.At(level.Key);
                        // Levels whose key lookup gives null are skipped, but they are still
                        // returned to the caller below.
                        if (col != null)
                        {
                            _target_gc_spread_grid.SortDescriptions.Add(new SortDescriptionWithReferenceCompare(col.Index,level.Order));
                        }
                    }
                    _target_gc_spread_grid.ReapplySort();
                    return (true,dialog.MultiSortLevels);
                }
                // On cancel the grid is left untouched and no levels are returned.
                return (false, new IMultiSortLevel[0]);
            }
        }
    }

}
