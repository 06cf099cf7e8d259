/*
 * Adds an attached bool for GridView column headers that turns a header click into a check-all
 * toggle. Setting it true hooks the header's Loaded and Click events, and setting it false unhooks
 * them. On any element other than a GridViewColumnHeader it has no effect. Loaded disables
 * virtualization on the enclosing ItemsControl so every row gets a container. Click then gathers
 * every QuickCheckBox inside those containers and sets them all to one value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    using DockWindow;

    public static class GridViewColumnHeaderAssist
    {
        /// <summary>
        /// The default is false, and the callback only runs when the value actually changes.
        /// </summary>
        public static readonly DependencyProperty IsCheckAllEnabledProperty = DependencyProperty.RegisterAttached(
            "IsCheckAllEnabled",
            typeof(bool),
            typeof(GridViewColumnHeaderAssist),
            new PropertyMetadata(default(bool), _on_is_check_all_enabled_changed));

        public static void SetIsCheckAllEnabled(
            DependencyObject element,
            bool value)
        {
            element.SetValue(IsCheckAllEnabledProperty, value);
        }

        public static bool GetIsCheckAllEnabled(DependencyObject element)
        {
            return (bool)element.GetValue(IsCheckAllEnabledProperty);
        }

        private static void _on_is_check_all_enabled_changed(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is GridViewColumnHeader header)
            {
                if ((bool)e.NewValue)
                {
                    // remove event to avoid unnecessary mutiple handling:
                    header.Loaded -= _header_loaded;
                    header.Loaded += _header_loaded;

                    header.Click -= _on_header_click;
                    header.Click += _on_header_click;
                }
                else
                {
                    header.Loaded -= _header_loaded;
                    header.Click -= _on_header_click;
                }
            }
        }

        private static void _header_loaded(object sender, RoutedEventArgs e)
        {
            if (sender is not GridViewColumnHeader gridViewCHandler)
                return;

            if (gridViewCHandler.FindAncestor<ItemsControl>() is { } itemsControl)
            {
                // Without virtualization, ContainerFromItem also yields containers for rows
                // scrolled out of view, so their check boxes are included when toggling.
                VirtualizingPanel.SetIsVirtualizing(itemsControl, false);
                VirtualizingPanel.SetVirtualizationMode(itemsControl, VirtualizationMode.Standard);
                // Forces containers to be generated now rather than on a later layout pass.
                itemsControl.UpdateLayout();
            }
        }

        private static void _on_header_click(object sender, RoutedEventArgs e)
        {
            if (sender is not GridViewColumnHeader gridViewCHandler)
                return;

            if (gridViewCHandler.FindAncestor<ItemsControl>() is { } itemsControl)
            {
                _toggle_all_check_boxes(itemsControl);
            }
        }

        private static void _toggle_all_check_boxes(ItemsControl list_view)
        {
            var checkBoxes = new List<QuickCheckBox>();

            foreach (var item in list_view.Items)
            {
                // This relies on _header_loaded having already disabled virtualization for this
                // ItemsControl.
                var itemContainer = list_view.ItemContainerGenerator.ContainerFromItem(item);
                foreach (var checkBox in itemContainer.FindVisualChildren<QuickCheckBox>())
                {
                    checkBoxes.Add(checkBox);
                }
            }

            // If any box is unchecked or indeterminate (null), all become checked; only when every
            // box is checked are all unchecked. For example, three checked and one null boxes end
            // with all four set to true.
            bool hasUnchecked = checkBoxes.Any(c => c.IsChecked != true);

            foreach (var checkBox in checkBoxes)
            {
                // With no items or no check boxes found, nothing is changed.
                checkBox.IsChecked = hasUnchecked;
            }
        }
    }
}
