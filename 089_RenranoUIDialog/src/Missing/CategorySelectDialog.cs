/*
 * Shows one ListBox per category level, side by side in ctlLevels, and narrows the choices level
 * by level. The constructor fetches every item with Get(null), makes lists for level 0 through the
 * highest Level found, and fills each list from that full set. A selection change in an upper list
 * gathers the selected items of all upper lists and refills every list below the changed one from
 * Get of them. OK is enabled only while the deepest list has a selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Category picker (in no file of the first commit; IFactory.CreateCategorySelectDialog, BatchExportSettingViewModel's
    /// export type choice): one list per item level (0 first). Choosing items of the upper levels narrows the lower ones
    /// through the collection's Get; the item chosen in the deepest level is SelectedItem.
    /// </summary>
    public partial class CategorySelectDialog : CustomWindow_RenranoWindow, ICategorySelectDialog, IDisposable
    {
        private readonly ICategoryItemCollection _collection;
        private readonly List<ListBox> _levels = new List<ListBox>();

        public CategorySelectDialog(ICategoryItemCollection collection)
        {
            InitializeComponent();
            _collection = collection;

            var items = _collection.Get(null).ToArray();
            // With no items at all, deepest stays 0 and a single empty list is made.
            int deepest = items.Any() ? items.Max(item => item.Level) : 0;
            for (int level = 0; level <= deepest; level++)
            {
                var list = new ListBox { DisplayMemberPath = nameof(ICategoryItem.Name), Margin = new Thickness(level == 0 ? 0 : 4, 0, 0, 0) };
                // Upper levels take extended selection so that several parents can narrow
                // together. The deepest list keeps the default single selection, which
                // SelectedItem reads.
                if (level < deepest)
                {
                    list.SelectionMode = SelectionMode.Extended;
                }
                // A copy is needed because the for variable is shared by every lambda; without it
                // every handler would see the final level.
                int changed_level = level;
                list.SelectionChanged += (sender, e) => _on_selection_changed(changed_level);
                _levels.Add(list);
                ctlLevels.Children.Add(list);
            }
            _fill(items, 0);
        }

        /// <summary>
        /// Null while the deepest list has no selection or holds something other than an
        /// ICategoryItem.
        /// </summary>
        public ICategoryItem SelectedItem => _levels.Last().SelectedItem as ICategoryItem;

        private void _fill(IEnumerable<ICategoryItem> items, int from_level)
        {
            for (int level = from_level; level < _levels.Count; level++)
            {
                // Each list shows only items whose Level matches it; items of levels 0, 1 and 2
                // give three lists.
                _levels[level].ItemsSource = items.Where(item => item.Level == level).ToArray();
            }
        }

        private void _on_selection_changed(int level)
        {
            // A change in the deepest list refills nothing and only updates the OK button.
            if (level < _levels.Count - 1)
            {
                // Selections come from all non-deepest lists, not just the changed one. The refill
                // starts below the changed level, so lists at or above it keep their contents.
                var selected = _levels.Take(_levels.Count - 1).SelectMany(list => list.SelectedItems.OfType<ICategoryItem>()).ToArray();
                _fill(_collection.Get(selected), level + 1);
            }
            ctlOk.IsEnabled = SelectedItem != null;
        }

        public override bool DoOk()
        {
            // Confirming without a deepest selection is refused.
            if (SelectedItem == null)
            {
                return false;
            }
            return base.DoOk();
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();

        void IDisposable.Dispose()
        {
        }
    }
}
