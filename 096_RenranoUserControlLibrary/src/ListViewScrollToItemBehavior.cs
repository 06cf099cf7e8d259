/*
 * Scrolls the attached ListView so that the object bound to ScrollToItem comes into view each time
 * that property changes. All the work is done in the static change callback registered in the
 * property metadata, and the attach and detach overrides only call the base.
 */
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// 指定したアイテムが表示されるようにスクロールする Attached Behavior
    /// </summary>
    public class ListViewScrollToItemBehavior : Behavior<ListView>
    {

        /// <summary>
        /// Defaults to null, and the callback runs only when the value actually changes, so setting
        /// the same item again does not scroll a second time.
        /// </summary>
        public static readonly DependencyProperty ScrollToItemProperty =
            DependencyProperty.Register(
                "ScrollToItem",
                typeof(object),
                typeof(ListViewScrollToItemBehavior),
                new PropertyMetadata(null, OnScrollToItemChanged)
            );

        public object ScrollToItem
        {
            get => (object)this.GetValue(ScrollToItemProperty);
            set => this.SetValue(ScrollToItemProperty, value);
        }

        private static void OnScrollToItemChanged(
            DependencyObject d,
            DependencyPropertyChangedEventArgs e)
        {
            // The callback is static, so the behavior instance is recovered from the dependency
            // object that raised the change.
            ListViewScrollToItemBehavior behavior = d as ListViewScrollToItemBehavior;
            if (behavior is null || behavior.AssociatedObject is null)
            {
                return;
            }
            // Changes made while the behavior is not attached are ignored.
            // A null new value is passed straight to ScrollIntoView.
            behavior.AssociatedObject.ScrollIntoView(e.NewValue);
        }

        protected override void OnAttached()
        {
            base.OnAttached();
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
        }
    }
}
