using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;

namespace Renrano.UI
{
    // The pieces of the menu customization's drag and drop (DragDropManager) that no file of the first commit holds,
    // written from DragDropManager: the thumb an item is dragged by, the window carrying the dragged copy, the place
    // an item can be dropped in and the mark showing where it goes.

    /// <summary>
    /// What happens to the dragged item's own entry when the drag ends: None keeps it (a copy is dropped), Remove
    /// takes it out of its list (the item is moved).
    /// </summary>
    public enum DragCompletedAction
    {
        None,
        Remove,
    }

    /// <summary>
    /// The thumb in an item's template that the item is dragged by.
    /// </summary>
    public class DragDropThumb : Thumb
    {
        public static readonly DependencyProperty DragCompletedActionProperty =
            DependencyProperty.Register(nameof(DragCompletedAction), typeof(DragCompletedAction), typeof(DragDropThumb), new FrameworkPropertyMetadata(DragCompletedAction.None));

        public DragCompletedAction DragCompletedAction
        {
            get { return (DragCompletedAction)GetValue(DragCompletedActionProperty); }
            set { SetValue(DragCompletedActionProperty, value); }
        }
    }

    /// <summary>
    /// The borderless window that carries the dragged copy (a DragAdorner) across windows.
    /// </summary>
    public class DragWindow : System.Windows.Window
    {
    }

    /// <summary>
    /// The part of a menu's template (PART_DropBorder) that dragged items can be dropped in; Dropable false makes it a
    /// source only.
    /// </summary>
    public class DropBorder : Border
    {
        public static readonly DependencyProperty DropableProperty =
            DependencyProperty.Register(nameof(Dropable), typeof(bool), typeof(DropBorder), new FrameworkPropertyMetadata(true));

        public bool Dropable
        {
            get { return (bool)GetValue(DropableProperty); }
            set { SetValue(DropableProperty, value); }
        }
    }

    /// <summary>
    /// Before (Prev) or after (Next) the item the drop mark is on.
    /// </summary>
    public enum AdornerDirection
    {
        Prev,
        Next,
    }

    /// <summary>
    /// A point read along a panel's orientation: Position is its X in a horizontal panel, its Y in a vertical one.
    /// </summary>
    public struct AxisPosition
    {
        public AxisPosition(Orientation orientation, double x, double y)
        {
            Position = orientation == Orientation.Horizontal ? x : y;
        }

        public AxisPosition(Orientation orientation, Point point) : this(orientation, point.X, point.Y)
        {
        }

        public double Position { get; }
    }

    /// <summary>
    /// The line drawn on the edge of an item (before or after it, across the panel's orientation) where a dragged
    /// item will be inserted into AdornerdElementParent.
    /// </summary>
    public class DropAdorner : Adorner
    {
        private static readonly Pen LinePen = new Pen(Brushes.Black, 2.0);

        public DropAdorner(UIElement adornedElement, ItemsControl parent, Orientation orientation, AdornerDirection direction) : base(adornedElement)
        {
            AdornerdElementParent = parent;
            Orientation = orientation;
            Direction = direction;
            IsHitTestVisible = false;
        }

        public ItemsControl AdornerdElementParent { get; }

        public Orientation Orientation { get; }

        public AdornerDirection Direction { get; }

        protected override void OnRender(DrawingContext drawingContext)
        {
            var size = AdornedElement.RenderSize;
            if (Orientation == Orientation.Horizontal)
            {
                double x = Direction == AdornerDirection.Prev ? 0.0 : size.Width;
                drawingContext.DrawLine(LinePen, new Point(x, 0.0), new Point(x, size.Height));
            }
            else
            {
                double y = Direction == AdornerDirection.Prev ? 0.0 : size.Height;
                drawingContext.DrawLine(LinePen, new Point(0.0, y), new Point(size.Width, y));
            }
        }
    }
}
