/*
 * A view group meant to hold a single child view and to be shown in a floating window. When its
 * children collection changes, it copies the first child into the Child dependency property, whose
 * change callback reaches an overridable hook. A closed window is reported outward through an
 * event, and item preview is passed down only when the child is a DockViewGroup.
 */
using System;


using System.Windows;
using System.Collections.Specialized;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UserControlLibrary.DockWindow
{
    public class FloatView : ViewGroup
    {
        public event EventHandler OnClosedFloatWindow;

        public static readonly DependencyProperty ChildProperty =
            DependencyProperty.Register("Child", typeof(View), typeof(FloatView), new FrameworkPropertyMetadata(null, OnChildChanged));

        protected override void OnChildrenChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            base.OnChildrenChanged(sender, e);

            if (Children.Count > 2)
            {
                throw new InvalidOperationException("More than one child.");
            }

            // Child is updated only when exactly one child is present, so removing every child
            // leaves the previous Child value in place.
            if (Children.Count == 1)
            {
                Child = Children[0];
            }
        }

        public View Child
        {
            get { return (View)GetValue(ChildProperty); }
            set { SetValue(ChildProperty, value); }
        }

        /// <summary>
        /// Static callback registered in the property metadata; it casts the sender to FloatView
        /// and forwards to the instance hook so that subclasses can react by overriding
        /// OnChildChanged().
        /// </summary>
        public static void OnChildChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((FloatView)d).OnChildChanged();
        }

        protected virtual void OnChildChanged()
        {

        }

        /// <summary>
        /// FloatingManager.CloseFloat calls this after closing the window and removing its map
        /// entry; with no subscribers it does nothing.
        /// </summary>
        public void ClosedFloatWindow()
        {
            if (this.OnClosedFloatWindow != null)
            {
                OnClosedFloatWindow(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 子のDockViewGroupに選択項目のプレビューを委譲する処理
        /// </summary>
        public void PreviewSelectedItem()
        {
            DockViewGroup child = Child as DockViewGroup;
            if (child != null)
            {
                child.PreviewSelectedItem();
            }
        }
    }
}
