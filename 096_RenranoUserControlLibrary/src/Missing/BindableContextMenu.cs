using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// A context menu built from the command menu items its ItemsSource is bound to (090's document popup menu binds
    /// the configured popup commands): each item shows its Text, runs its Command, shows its own Items as a sub menu
    /// and is hidden while its IsVisible is false.
    /// </summary>
    public class BindableContextMenu : ContextMenu
    {
        private static readonly Style ItemStyle = CreateItemStyle();

        private static Style CreateItemStyle()
        {
            var style = new Style(typeof(MenuItem));
            style.Setters.Add(new Setter(HeaderedItemsControl.HeaderProperty, new Binding("Text")));
            style.Setters.Add(new Setter(MenuItem.CommandProperty, new Binding("Command")));
            style.Setters.Add(new Setter(ItemsControl.ItemsSourceProperty, new Binding("Items")));
            style.Setters.Add(new Setter(UIElement.VisibilityProperty, new Binding("IsVisible") { Converter = new BooleanToVisibilityConverter() }));
            return style;
        }

        public BindableContextMenu()
        {
            ItemContainerStyle = ItemStyle;
            // A hierarchical template hands this item style on to the sub menus.
            ItemTemplate = new HierarchicalDataTemplate { ItemsSource = new Binding("Items") };
        }
    }
}
