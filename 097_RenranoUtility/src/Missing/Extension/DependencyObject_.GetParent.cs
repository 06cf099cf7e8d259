using System.Windows;
using System.Windows.Media;

namespace Renrano.Utility.Extension
{
    public static partial class DependencyObject_
    {
        /// <summary>
        /// The nearest parent of type T: the logical parent first (so the content of a tab that is not
        /// shown still finds its TabItem), else the visual parent; null when none is.
        /// </summary>
        public static T GetParent<T>(this DependencyObject element) where T : DependencyObject
        {
            var current = element == null ? null : _parent_of(element);
            while (current != null)
            {
                if (current is T found)
                {
                    return found;
                }
                current = _parent_of(current);
            }
            return null;
        }

        static DependencyObject _parent_of(DependencyObject element)
        {
            return LogicalTreeHelper.GetParent(element)
                ?? (element is Visual || element is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetParent(element) : null);
        }
    }
}
