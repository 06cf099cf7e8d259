using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// Walks of the WPF element tree.
    /// </summary>
    public static class WpfUtility
    {
        /// <summary>
        /// element and then its visual parents, up to the root.
        /// </summary>
        public static IEnumerable<DependencyObject> GetVisualParentIterator(DependencyObject element)
        {
            for (var current = element; current != null; current = VisualTreeHelper.GetParent(current))
            {
                yield return current;
            }
        }

        /// <summary>
        /// Every element of type T below root in the visual tree, depth first, root excluded.
        /// </summary>
        public static IEnumerable<T> GetDescendantsByType<T>(this DependencyObject root) where T : DependencyObject
        {
            if (root == null) yield break;
            var count = VisualTreeHelper.GetChildrenCount(root);
            for (int i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(root, i);
                if (child is T found) yield return found;
                foreach (var descendant in child.GetDescendantsByType<T>()) yield return descendant;
            }
        }
    }
}
