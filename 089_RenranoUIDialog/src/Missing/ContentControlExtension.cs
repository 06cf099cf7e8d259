using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace Renrano.UI.Dialog
{
    internal static class ContentControlExtension
    {
        /// <summary>
        /// The element a content control shows its content as (named by the authority dialog, which asks it whether the
        /// page on show can be saved; in no file): the content itself when it is an element, else the root of what the
        /// content's template built; null while nothing is shown.
        /// </summary>
        public static object GetVisualContent(this ContentControl control)
        {
            if (control.Content is UIElement element) return element;
            var presenter = _find_presenter(control);
            if (presenter == null || VisualTreeHelper.GetChildrenCount(presenter) == 0) return null;
            return VisualTreeHelper.GetChild(presenter, 0);
        }

        static ContentPresenter _find_presenter(DependencyObject parent)
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is ContentPresenter presenter) return presenter;
                var found = _find_presenter(child);
                if (found != null) return found;
            }
            return null;
        }
    }
}
