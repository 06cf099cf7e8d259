/*
 * Approval panel that tracks one request number as a dependency property. Each change raises a
 * bubbling routed event with the old and new values. It calls the inherited _router only when a
 * non-zero number is replaced while the panel is loaded and visible. The URI places the number as
 * its last segment.
 */
using System.Windows;

namespace Renrano.UI.Dialog
{
    public class Ccm2QBrowserApprovalDetailPanel : Ccm2QBrowserApprovalPanel
    {
        public int RequestId
        {
            get { return (int)GetValue(RequestIdProperty); }
            set { SetValue(RequestIdProperty, value); }
        }
        /// <summary>
        /// Defaults to 0 and binds two-way unless a binding says otherwise, so a binding written
        /// without a Mode also writes changes back to its source.
        /// </summary>
        public static readonly DependencyProperty RequestIdProperty =
            DependencyProperty.Register(nameof(RequestId), typeof(int), typeof(Ccm2QBrowserApprovalDetailPanel),
                new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnRequestIdChanged));

        /// <summary>
        /// The static callback casts to this type, which is the type the property is registered on.
        /// It then hands typed old and new values to the virtual overload, where subclasses can
        /// extend the handling.
        /// </summary>
        private static void OnRequestIdChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            Ccm2QBrowserApprovalDetailPanel control = (Ccm2QBrowserApprovalDetailPanel)d;
            var ne = new RoutedPropertyChangedEventArgs<int>((int)e.OldValue, (int)e.NewValue, RequestIdChangedEvent);
            control.OnRequestIdChanged(ne);
        }

        /// <summary>
        /// Bubbling strategy: handlers on ancestor elements also receive the event.
        /// </summary>
        public static readonly RoutedEvent RequestIdChangedEvent = EventManager.RegisterRoutedEvent(nameof(RequestIdChanged), RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<int>), typeof(Ccm2QBrowserApprovalDetailPanel));

        public event RoutedPropertyChangedEventHandler<int> RequestIdChanged
        {
            add { AddHandler(RequestIdChangedEvent, value); }
            remove { RemoveHandler(RequestIdChangedEvent, value); }
        }

        protected virtual void OnRequestIdChanged(RoutedPropertyChangedEventArgs<int> e)
        {
            RaiseEvent(e);

            // An old value of 0 marks the unset default, so a first assignment from 0 to 42 only
            // raises the event. A later change from 42 to 43 also runs _router, provided the panel
            // is loaded and visible.
            if (e.OldValue != 0 && IsLoaded && IsVisible)
                _router();
        }

        /// <summary>
        /// The request number becomes the last path segment, e.g. 42 gives
        /// Renrano/STP/ApprovalDetail/42.
        /// </summary>
        protected override string _get_uri() => string.Format("Renrano/STP/ApprovalDetail/{0}", RequestId);
    }
}
