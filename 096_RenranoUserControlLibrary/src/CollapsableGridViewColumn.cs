/*
 * Lets a GridView column be hidden through a Visibility dependency property: hiding shrinks the
 * column to zero width and collapses its header, and showing it again restores the width saved
 * when it was hidden. The property callback forwards to an overridable handler, and the saved
 * width lives in a per-instance field that both branches share.
 */
using System.Windows.Controls;
using System.Windows;
using Renrano.Utility.Interface;

namespace Renrano.UserControlLibrary
{
    public class CollapsableGridViewColumn : GridViewColumn, IVisibility
    {
        public static readonly DependencyProperty VisibilityProperty =
            DependencyProperty.Register("Visibility", typeof(Visibility), typeof(CollapsableGridViewColumn),
            new FrameworkPropertyMetadata(Visibility.Visible, VisibilityChanged));

        /// <summary>
        /// Width remembered when the column was hidden, written back once it becomes Visible again.
        /// </summary>
        double _width;

        public Visibility Visibility
        {
            get { return (Visibility)GetValue(VisibilityProperty); }
            set { SetValue(VisibilityProperty, value); }
        }

        private static void VisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((CollapsableGridViewColumn)d).OnVisibilityChanged((System.Windows.Visibility)e.NewValue);
        }

        protected virtual void OnVisibilityChanged(Visibility visibility)
        {
            // Hidden and Collapsed are treated alike.
            if (visibility != Visibility.Visible)
            {
                _width = Width;
                Width = 0;
                GridViewColumnHeader header = this.Header as GridViewColumnHeader;
                if (header != null)
                {
                    header.Visibility = Visibility.Collapsed;
                }
            }
            else
            {
                Width = _width;
                GridViewColumnHeader header = this.Header as GridViewColumnHeader;
                if (header != null)
                {
                    header.Visibility = Visibility.Visible;
                }
            }
        }
    }
}
