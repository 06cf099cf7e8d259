using System.Windows.Controls;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The tree view the program's panels derive from (CustomTreeView) and search (FindContainer).
    /// </summary>
    public class TreeViewEx : TreeView
    {
        /// <summary>
        /// The item container that shows item at any depth of the tree, or null when none is generated
        /// (a collapsed branch has no containers yet).
        /// </summary>
        public TreeViewItemEx FindContainer(object item)
        {
            return FindContainer(this, item);
        }

        static TreeViewItemEx FindContainer(ItemsControl parent, object item)
        {
            if (parent == null || item == null)
            {
                return null;
            }
            if (parent.ItemContainerGenerator.ContainerFromItem(item) is TreeViewItemEx found)
            {
                return found;
            }
            foreach (var child in parent.Items)
            {
                var container = parent.ItemContainerGenerator.ContainerFromItem(child) as ItemsControl;
                var deeper = FindContainer(container, item);
                if (deeper != null)
                {
                    return deeper;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// The tree view item of TreeViewEx (AutoFocusTreeViewItem derives from it).
    /// </summary>
    public class TreeViewItemEx : TreeViewItem
    {
    }
}
