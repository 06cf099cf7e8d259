/*
 * Keeps one floating window per FloatView through a single shared instance that is created on
 * first use. AddFloat subscribes to the view's visibility, so ShowFloat and CloseFloat follow
 * IsVisible; RemoveFloat closes the window and unsubscribes. Each window is owned by the
 * application's main window. If the main window is not yet visible, new windows are queued and get
 * their owner once it appears. The constructor binds maximize and minimize commands for every
 * UIElement, and their handlers reach the window through the sender's DataContext view and its
 * root FloatView.
 */
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UserControlLibrary.DockWindow
{
    public static class FloatingCommands
    {
        /// <summary>
        /// These routed commands get their class-wide handlers in FloatingManager's constructor.
        /// </summary>
        public static readonly RoutedCommand MaximizeWindowCommand = new RoutedCommand("MaximizeWindowCommand", typeof(FloatingCommands));

        public static readonly RoutedCommand MinimizeWindowCommand = new RoutedCommand("MinimizeWindowCommand", typeof(FloatingCommands));
    }

    public class FloatingManager
    {
        /// <summary>
        /// Maps each FloatView to its window; ShowFloat adds entries and CloseFloat removes them.
        /// </summary>
        private Dictionary<FloatView, FloatingWindow> floatingWindows;

        public Dictionary<FloatView, FloatingWindow> FloatingWindows => floatingWindows;

        private static FloatingManager _instance;

        /// <summary>
        /// Holds windows created while the main window was hidden, until SetOwnerToFloatingWindows
        /// gives them an owner.
        /// </summary>
        private List<FloatingWindow> pendingWindows = new List<FloatingWindow>();

        private FloatingManager()
        {
            floatingWindows = new Dictionary<FloatView, FloatingWindow>();
            // A class binding on UIElement lets the commands run from any element; the private
            // constructor runs only through Instance, so the bindings are registered once.
            CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(FloatingCommands.MaximizeWindowCommand, ExeMaximizeWindow));
            CommandManager.RegisterClassCommandBinding(typeof(UIElement), new CommandBinding(FloatingCommands.MinimizeWindowCommand, ExeMinimizeWindow));
        }

        /// <summary>
        /// Toggles between maximized and normal. Before maximizing it saves Left/Top into the
        /// view's FloatingLeft/FloatingTop, and before restoring it writes them back. Example: a
        /// window at (200,150) being maximized stores 200 and 150, and restoring sets Left=200,
        /// Top=150, then Normal.
        /// </summary>
        private void ExeMaximizeWindow(object sender, ExecutedRoutedEventArgs args)
        {
            View view = (View)((FrameworkElement)sender).DataContext;
            if (view == null)
            {
                return;
            }

            FloatView floatView = (FloatView)view.GetRootView();
            if (floatView == null)
            {
                return;
            }

            FloatingWindow floatingWindow = GetFloatingWindow(floatView);
            if (floatingWindow != null)
            {
                if (floatingWindow.WindowState == WindowState.Maximized)
                {
                    floatingWindow.Left = view.FloatingLeft;
                    floatingWindow.Top = view.FloatingTop;
                }
                else
                {
                    view.FloatingLeft = floatingWindow.Left;
                    view.FloatingTop = floatingWindow.Top;
                }

                floatingWindow.WindowState = (floatingWindow.WindowState == WindowState.Maximized) ? WindowState.Normal : WindowState.Maximized;
            }
        }

        private void ExeMinimizeWindow(object sender, ExecutedRoutedEventArgs args)
        {
            View view = (View)((FrameworkElement)sender).DataContext;
            if (view == null)
            {
                return;
            }

            FloatView floatView = (FloatView)view.GetRootView();
            if (floatView == null)
            {
                return;
            }

            FloatingWindow floatingWindow = GetFloatingWindow(floatView);
            if (floatingWindow != null)
            {
                floatingWindow.WindowState = WindowState.Minimized;
            }
        }

        /// <summary>
        /// Null when there is no current application or it has no main window.
        /// </summary>
        public Window OwnerWindow => (Application.Current == null || Application.Current.MainWindow == null)? null : Application.Current.MainWindow;

        /// <summary>
        /// Gives every queued window the current main window as owner, then empties the queue so
        /// later calls do not touch them again.
        /// </summary>
        private void SetOwnerToFloatingWindows()
        {
            foreach (var window in pendingWindows)
            {
                window.Owner = OwnerWindow;
            }

            pendingWindows.Clear();
        }

        public void AddFloat(FloatView floatView)
        {
            // Subscribing before the check means later visibility changes also show or close the
            // window; a view that is already visible is shown at once.
            floatView.IsVisibleChanged += floatView_IsVisibleChanged;

            if (floatView.IsVisible)
            {
                ShowFloat(floatView);
            }
        }

        public void RemoveFloat(FloatView floatView)
        {
            CloseFloat(floatView);
            floatView.IsVisibleChanged -= floatView_IsVisibleChanged;
        }

        /// <summary>
        /// Reuses the window recorded for this view, or creates one, records it and binds it to the
        /// view through DataContext, so repeated calls show the same window.
        /// </summary>
        public void ShowFloat(FloatView view)
        {
            FloatingWindow floatingWindow;
            if (!this.floatingWindows.TryGetValue(view, out floatingWindow))
            {
                floatingWindow = CreateFloatingWindow();
                this.floatingWindows.Add(view, floatingWindow);
                floatingWindow.DataContext = view;
            }

            // If keyboard focus sits on an element bound to the view's child, and that element is
            // not a TabItem, focus moves to the main window before the floating window appears.
            var focusedElement = Keyboard.FocusedElement as FrameworkElement;
            if ((focusedElement != null && focusedElement.DataContext == view.Child) && !(Keyboard.FocusedElement is System.Windows.Controls.TabItem))
            {
                this.OwnerWindow?.Focus();
            }

            floatingWindow.Show();

            // After Show, focus that was on an element bound to the FloatView itself goes back to
            // the main window; if Focus() fails at first, the main window is made its own focused
            // element and focused again.
            if (focusedElement != null && focusedElement.DataContext == view && !this.OwnerWindow.Focus())
            {
                FocusManager.SetFocusedElement(this.OwnerWindow, this.OwnerWindow);
                this.OwnerWindow.Focus();
            }
        }

        /// <summary>
        /// Closes the window, drops its entry, then raises the view's closed event; with no
        /// recorded window nothing happens, so a second call does nothing.
        /// </summary>
        public void CloseFloat(FloatView floatView)
        {
            var floatingWindow = this.GetFloatingWindow(floatView);
            if (floatingWindow != null)
            {
                floatingWindow.Close();
                this.floatingWindows.Remove(floatView);
                floatView.ClosedFloatWindow();
            }
        }

        /// <summary>
        /// Returns null instead of throwing for a view that has no window.
        /// </summary>
        public FloatingWindow GetFloatingWindow(FloatView floatView)
        {
            if (floatingWindows.ContainsKey(floatView))
                return floatingWindows[floatView];
            return null;
        }

        /// <summary>
        /// Shared handler for every FloatView registered through AddFloat: visible shows the
        /// window, hidden closes it.
        /// </summary>
        private void floatView_IsVisibleChanged(object sender, EventArgs e)
        {
            var floatView = sender as FloatView;
            if (floatView != null)
            {
                if (floatView.IsVisible)
                    this.ShowFloat(floatView);
                else
                    this.CloseFloat(floatView);
            }
        }

        public static FloatingManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FloatingManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Only creates the window and sets its owner; ShowFloat records it and sets its
        /// DataContext. The owner is set now if the main window is visible, otherwise the window is
        /// queued.
        /// </summary>
        public FloatingWindow CreateFloatingWindow()
        {
            var floatingWindow = new FloatingWindow();
            floatingWindow.Closing += floatingWindow_Closing;

            if (this.OwnerWindow.IsVisible)
            {
                floatingWindow.Owner = this.OwnerWindow;
            }
            else
            {
                pendingWindows.Add(floatingWindow);

                this.OwnerWindow.IsVisibleChanged += OwnerWindow_IsVisibleChanged;
            }



            return floatingWindow;
        }

        /// <summary>
        /// Unsubscribes itself after the first time the main window becomes visible, once the
        /// queued windows have their owner.
        /// </summary>
        private void OwnerWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.OwnerWindow.IsVisible)
            {
                this.SetOwnerToFloatingWindows();

                this.OwnerWindow.IsVisibleChanged -= OwnerWindow_IsVisibleChanged;
            }
        }

        private void floatingWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #region CanDrop

        /// <summary>
        /// True when the view's root view is a FloatView.
        /// </summary>
        public static bool IsFloat(View view)
        {
            return View.GetRootView(view) is FloatView;
        }

        /// <summary>
        /// A view can float if it is not already floating. A floating view can float again if its
        /// parent is a DockViewGroup, or a DocumentViewGroup whose visible child count is not one.
        /// Example: a floating view in a DocumentViewGroup with one visible child gives false.
        /// </summary>
        public static bool CanFloat(View view)
        {
            return !IsFloat(view) || view.Parent is DockViewGroup ||
                (view.Parent is DocumentViewGroup && (view.Parent as DocumentViewGroup).VisibleChildren.Count != 1);
        }

        #endregion
    }
}
