/*
 * Shows a detached toolbar in a borderless, transparent window that has no taskbar entry. The
 * constructor sets the owner and attaches the view, which makes the toolbar the content and keeps
 * the window's width tied to the toolbar's actual width. Left and Top are bound both ways to the
 * view's position, so moving the window updates the view and the reverse. Pressing on the
 * template's title bar drags the window. Remove detaches the toolbar and closes the window.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using System.Windows.Data;
using System.Windows.Controls.Primitives;


namespace Renrano.UI
{
    /// <summary>
    /// Floating window that hosts a detached toolbar
    /// </summary>
    [TemplatePart(Name = "PART_TitleBar", Type = typeof(Border))]
    public class ToolBarFloatingWindow : Window, IToolBarTrayView
    {
        /// <summary>
        /// Assigned once, through View; a second assignment throws.
        /// </summary>
        private ToolBarView view;
        /// <summary>
        /// Static constructor initialize default style template
        /// </summary>
        static ToolBarFloatingWindow()
        {
            // Makes the default style be looked up under this type. WPF requires WindowStyle.None
            // whenever AllowsTransparency is true, which is why both are set together.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ToolBarFloatingWindow), new FrameworkPropertyMetadata(typeof(ToolBarFloatingWindow)));

            AllowsTransparencyProperty.OverrideMetadata(typeof(ToolBarFloatingWindow), new FrameworkPropertyMetadata(true));
            BackgroundProperty.OverrideMetadata(typeof(ToolBarFloatingWindow), new FrameworkPropertyMetadata(Brushes.Transparent));
            WindowStyleProperty.OverrideMetadata(typeof(ToolBarFloatingWindow), new FrameworkPropertyMetadata(WindowStyle.None));
            ShowInTaskbarProperty.OverrideMetadata(typeof(ToolBarFloatingWindow), new FrameworkPropertyMetadata(false));

        }

        public ToolBarFloatingWindow(ToolBarView toolBarView):base()
        {
            this.SetupOwner();
            this.View = toolBarView;
            // The bindings are TwoWay, so a DragMove writes the new position back to
            // HorizontalPosition and VerticalPosition on the view.
            SetBinding(LeftProperty, new Binding("HorizontalPosition") { Source = toolBarView, Mode = BindingMode.TwoWay });
            SetBinding(TopProperty, new Binding("VerticalPosition") { Source = toolBarView, Mode = BindingMode.TwoWay });
            MinHeight = 60;
            MinWidth = 160;
            this.Loaded += ToolBarFloatingWindow_Loaded;
        }

        private void ToolBarFloatingWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // Template children are looked up after Loaded; if the template has no such button, no
            // handler is attached.
            var closeButton = GetChildControl<Button>("TBFCloseButton");
            if (closeButton != null)
            {
                closeButton.Click += new RoutedEventHandler(closeButton_Click);
            }
        }
        private void closeButton_Click(object sender,RoutedEventArgs e)
        {
        }

        public ToolBarView View
        {
            get { return view; }
            set
            {
                // Binds one window to one view for its lifetime.
                if (view != null) throw new InvalidOperationException();
                view = value;
                InitializeToolBar();
                return;
            }
        }

        public void InitializeToolBar()
        {
            var toolBar = view.ToolBar;
            Content = toolBar;
            // The DesiredSize width is only a starting value; the binding below then makes the
            // width follow the toolbar's ActualWidth.
            Width = view.ToolBar.DesiredSize.Width;
            this.Height = 24;
            SetBinding(WidthProperty, new Binding("ActualWidth") { Source = view.ToolBar, Mode = BindingMode.OneWay });
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            return base.MeasureOverride(availableSize);
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            return base.ArrangeOverride(arrangeBounds);
        }

        #region TitleBar Management

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Unhooks the old title bar before looking up the new one, so a reapplied template
            // neither leaves a handler on the old border nor subscribes twice.
            if (TitleBar != null) TitleBar.MouseLeftButtonDown -= OnTitleBarMouseDown;
            TitleBar = GetChildControl<Border>("PART_TitleBar");
            if (TitleBar != null) TitleBar.MouseLeftButtonDown += OnTitleBarMouseDown;
        }

        public Border TitleBar
        {
            get;
            private set;
        }


        private void OnTitleBarMouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws when the left button is no longer pressed; the exception is
            // swallowed so a click that ends early does nothing.
            try { DragMove(); } catch { }
        }

        private static void OnThumbDragDelta(object sender, DragDeltaEventArgs e)
        {
            ToolBarFloatingWindow floatingWindow = (ToolBarFloatingWindow)sender;
            floatingWindow.isDraging = true;
            ((Thumb)e.OriginalSource).DragDelta += floatingWindow.ToolBarFloatingWindow_DragDelta;
        }

        private static void OnThumbDragCompleted(object sender, DragCompletedEventArgs e)
        {
            ToolBarFloatingWindow floatingWindow = (ToolBarFloatingWindow)sender;
            floatingWindow.isDraging = false;
        }

        bool isDraging { get; set; }
        private void ToolBarFloatingWindow_DragDelta(object sender, DragDeltaEventArgs e)
        {
            Thumb thumb = sender as Thumb;
            // Moves the window only while the flag is set and the pointer is over the thumb that
            // raised the event.
            if (isDraging && thumb.IsMouseOver)
            {
                try
                {
                    DragMove();
                }
                catch
                {

                }
            }
        }


        #endregion TitleBar Management

        #region Some helper functions

        protected T GetChildControl<T>(string name) where T : DependencyObject
        {
            // Returns null when the template has no part with that name or the part is of another
            // type.
            return GetTemplateChild(name) as T;
        }
        #endregion Some helper functions

        public void Remove(ToolBarView toolBarView)
        {
            // The content is cleared before Close so the toolbar no longer has this window as its
            // parent and can be placed elsewhere.
            this.Content = null;
            this.Close();
        }
    }
}
