using System.Windows;
using System.Windows.Media;

namespace Renrano.Utility
{
    public static class DragDropUtilities
    {
        /// <summary>
        /// The nearest ancestor of type T of the element, starting above it (the element itself is
        /// never returned); null when there is none.
        /// </summary>
        public static T FindParentControlExcludingMe<T>(DependencyObject element) where T : DependencyObject
        {
            if (element == null) return null;
            var d = ParentOf(element);
            while (d != null)
            {
                if (d is T found) return found;
                d = ParentOf(d);
            }
            return null;
        }

        /// <summary>The visual parent, else the logical one.</summary>
        internal static DependencyObject ParentOf(DependencyObject d)
        {
            if (d is Visual || d is System.Windows.Media.Media3D.Visual3D)
                return VisualTreeHelper.GetParent(d) ?? LogicalTreeHelper.GetParent(d);
            return LogicalTreeHelper.GetParent(d);
        }
    }
}
