using System.Windows.Controls;
using System.Windows.Data;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// The dynamic submenus of the command attribute manager (in no file of the first commit; written from its callers).
    /// </summary>
    internal static class MenuItem_
    {
        /// <summary>
        /// Binds the item's ItemsSource again (the old binding is cleared first), so the menu shows the refilled list.
        /// </summary>
        public static void ReItemsSourceBinding(this ItemsControl item, Binding binding)
        {
            BindingOperations.ClearBinding(item, ItemsControl.ItemsSourceProperty);
            item.SetBinding(ItemsControl.ItemsSourceProperty, binding);
        }
    }
}
