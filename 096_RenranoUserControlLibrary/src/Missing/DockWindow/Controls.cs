using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Renrano.UserControlLibrary.DockWindow
{
    /// <summary>
    /// Arguments of IsActiveChangedEventHandler.
    /// </summary>
    public class IsActiveChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// The window of a floating group (FloatView): it shows the group's child and follows the group's floating place and
    /// size.
    /// </summary>
    public class FloatingWindow : Window
    {
        /// <summary>
        /// True inside a floating window: set on the window and inherited by its content (087's ribbon reads it).
        /// </summary>
        public static readonly DependencyProperty IsFloatingProperty =
            DependencyProperty.RegisterAttached("IsFloating", typeof(bool), typeof(FloatingWindow), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        public FloatingWindow()
        {
            SetValue(IsFloatingProperty, true);
            WindowStyle = WindowStyle.ToolWindow;
            ShowInTaskbar = false;
            ShowActivated = false;
            SetBinding(LeftProperty, new Binding(nameof(View.FloatingLeft)) { Mode = BindingMode.TwoWay });
            SetBinding(TopProperty, new Binding(nameof(View.FloatingTop)) { Mode = BindingMode.TwoWay });
            SetBinding(WidthProperty, new Binding(nameof(View.FloatingWidth)) { Mode = BindingMode.TwoWay });
            SetBinding(HeightProperty, new Binding(nameof(View.FloatingHeight)) { Mode = BindingMode.TwoWay });
            SetBinding(ContentProperty, new Binding(nameof(FloatView.Child)));
        }
    }
}

namespace Renrano.UserControlLibrary.DockWindow.Controls
{
    /// <summary>
    /// Arguments of WindowPositionChangedEventHandler.
    /// </summary>
    public class WindowPositionChangedEventArgs : EventArgs
    {
    }

    /// <summary>
    /// The header a pane is dragged by: pressing and moving it raises DragingStart (at the screen point), then
    /// DragingDelta per move (screen pixels) and DragCompleted when the button is let go.
    /// </summary>
    public class DragBorder : Border
    {
        public static readonly RoutedEvent DragingStartEvent =
            EventManager.RegisterRoutedEvent("DragingStart", RoutingStrategy.Bubble, typeof(DragingStartEventHandler), typeof(DragBorder));

        /// <summary>
        /// The event DragingStartEventArgs is raised with (the same event).
        /// </summary>
        public static readonly RoutedEvent StartDragEvent = DragingStartEvent;

        public static readonly RoutedEvent DragingDeltaEvent =
            EventManager.RegisterRoutedEvent("DragingDelta", RoutingStrategy.Bubble, typeof(DragDeltaEventHandler), typeof(DragBorder));

        public static readonly RoutedEvent DragCompletedEvent =
            EventManager.RegisterRoutedEvent("DragCompleted", RoutingStrategy.Bubble, typeof(DragCompletedEventHandler), typeof(DragBorder));

        /// <summary>
        /// Each press of the left button on the border (its ClickCount tells double and triple clicks).
        /// </summary>
        public static readonly RoutedEvent DoubleClickEvent = UIElement.MouseLeftButtonDownEvent;

        Point? pressPoint;
        Point lastScreenPoint;
        bool dragging;

        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            if (e.ClickCount == 1)
            {
                pressPoint = e.GetPosition(this);
                CaptureMouse();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (pressPoint == null || e.LeftButton != MouseButtonState.Pressed)
            {
                return;
            }
            var position = e.GetPosition(this);
            var screen = PointToScreen(position);
            if (!dragging)
            {
                if (Math.Abs(position.X - pressPoint.Value.X) < SystemParameters.MinimumHorizontalDragDistance &&
                    Math.Abs(position.Y - pressPoint.Value.Y) < SystemParameters.MinimumVerticalDragDistance)
                {
                    return;
                }
                dragging = true;
                lastScreenPoint = screen;
                RaiseEvent(new DragingStartEventArgs(PointToScreen(pressPoint.Value)));
                return;
            }
            var delta = new DragDeltaEventArgs(screen.X - lastScreenPoint.X, screen.Y - lastScreenPoint.Y) { RoutedEvent = DragingDeltaEvent };
            lastScreenPoint = screen;
            RaiseEvent(delta);
        }

        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            EndDrag(false);
        }

        protected override void OnLostMouseCapture(MouseEventArgs e)
        {
            base.OnLostMouseCapture(e);
            EndDrag(true);
        }

        void EndDrag(bool canceled)
        {
            if (pressPoint == null)
            {
                return;
            }
            pressPoint = null;
            bool wasDragging = dragging;
            dragging = false;
            if (IsMouseCaptured)
            {
                ReleaseMouseCapture();
            }
            if (wasDragging)
            {
                RaiseEvent(new DragCompletedEventArgs(0, 0, canceled) { RoutedEvent = DragCompletedEvent });
            }
        }
    }

    /// <summary>
    /// A place a dragged pane can be dropped on: the side (Direction) and the kind of drop (DropType) it stands for.
    /// </summary>
    public class DropBorder : Border
    {
        public static readonly DependencyProperty DirectionProperty =
            DependencyProperty.Register("Direction", typeof(DockDirection), typeof(DropBorder), new FrameworkPropertyMetadata(DockDirection.Center));

        internal static readonly DependencyProperty DropTypeProperty =
            DependencyProperty.Register("DropType", typeof(DropType), typeof(DropBorder), new FrameworkPropertyMetadata(DropType.In));

        public DockDirection Direction
        {
            get { return (DockDirection)GetValue(DirectionProperty); }
            set { SetValue(DirectionProperty, value); }
        }

        internal DropType DropType
        {
            get { return (DropType)GetValue(DropTypeProperty); }
            set { SetValue(DropTypeProperty, value); }
        }

        /// <summary>
        /// The hint shown over this place while a pane is dragged over it: the part of the place the pane would take.
        /// </summary>
        internal DockAdornerWindow CreateAdornerWindow(View draggedView)
        {
            var topLeft = PointToScreen(new Point(0, 0));
            var bottomRight = PointToScreen(new Point(ActualWidth, ActualHeight));
            var rect = new Rect(topLeft, bottomRight);
            if (DropType != DropType.Fill && DropType != DropType.In || Direction != DockDirection.Center)
            {
                double w = rect.Width / 2, h = rect.Height / 2;
                switch (Direction)
                {
                    case DockDirection.Top: rect.Height = h; break;
                    case DockDirection.Bottom: rect.Y += h; rect.Height = h; break;
                    case DockDirection.Left: rect.Width = w; break;
                    case DockDirection.Right: rect.X += w; rect.Width = w; break;
                }
            }
            return new DockAdornerWindow(rect);
        }
    }

    /// <summary>
    /// A see-through window over the place a dragged pane would take.
    /// </summary>
    public class DockAdornerWindow : Window
    {
        public DockAdornerWindow(Rect screenRect)
        {
            WindowStyle = WindowStyle.None;
            AllowsTransparency = true;
            Background = Brushes.Transparent;
            ShowInTaskbar = false;
            ShowActivated = false;
            Topmost = true;
            IsHitTestVisible = false;
            Left = screenRect.Left;
            Top = screenRect.Top;
            Width = Math.Max(1, screenRect.Width);
            Height = Math.Max(1, screenRect.Height);
            Content = new Border()
            {
                Background = new SolidColorBrush(Color.FromArgb(0x60, 0x1E, 0x90, 0xFF)),
                BorderBrush = Brushes.DodgerBlue,
                BorderThickness = new Thickness(2),
            };
        }
    }

    /// <summary>
    /// The tab control of a group of panes.
    /// </summary>
    public class DockingItemsControl : TabControl
    {
    }

    /// <summary>
    /// The tab control of a group of documents.
    /// </summary>
    public class DocumentTabGroupControl : TabControl
    {
    }

    /// <summary>
    /// A document tab; it knows the tab control that holds it.
    /// </summary>
    public class DocumentTabGroupItem : TabItem
    {
        public DocumentTabGroupItem(DocumentTabGroupControl parent)
        {
            ParentControl = parent;
        }

        public DocumentTabGroupControl ParentControl { get; }
    }
}

namespace Renrano.UserControlLibrary.DockWindow.Documents
{
    /// <summary>
    /// Arguments of ViewEventHandler.
    /// </summary>
    public class ViewEventArgs : EventArgs
    {
    }
}
