using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// Walks of the WPF element tree.
    /// </summary>
    public static partial class WpfUtility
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

        /// <summary>
        /// The nearest parent of element of type T, logical first, else visual; null when none is.
        /// </summary>
        public static T GetParent<T>(DependencyObject element) where T : DependencyObject
        {
            return Renrano.Utility.Extension.DependencyObject_.GetParent<T>(element);
        }

        /// <summary>
        /// The data context of element when it is a framework element (or content element); else null.
        /// </summary>
        public static object GetDataContext(this object element)
        {
            return (element as FrameworkElement)?.DataContext ?? (element as FrameworkContentElement)?.DataContext;
        }

        /// <summary>
        /// The nearest visual parent of element of type T; null when none is.
        /// </summary>
        public static T GetVisualParent<T>(this DependencyObject element) where T : DependencyObject
        {
            if (element == null) return null;
            for (var current = VisualTreeHelper.GetParent(element); current != null; current = VisualTreeHelper.GetParent(current))
            {
                if (current is T found) return found;
            }
            return null;
        }

        /// <summary>
        /// Ends a double click that lands on the window's own surface (no control of its content under the
        /// pointer), so the window's frame does nothing with it; a double click on a control goes on as usual.
        /// </summary>
        public static void KillEvent_PreviewMouseDoubleClick(Window window, System.Windows.Input.MouseButtonEventArgs e)
        {
            if (window == null || e == null || e.Handled || !(e.OriginalSource is Visual))
            {
                return;
            }
            foreach (var element in GetVisualParentIterator(e.OriginalSource as DependencyObject))
            {
                if (element == window)
                {
                    break;
                }
                if (element is System.Windows.Controls.Control)
                {
                    return;
                }
            }
            e.Handled = true;
        }
    }
}
