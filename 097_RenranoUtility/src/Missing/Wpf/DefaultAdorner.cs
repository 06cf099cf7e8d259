using System.Windows;
using System.Windows.Documents;
using System.Windows.Media;

namespace Renrano.Utility.Wpf
{
    /// <summary>
    /// An adorner that shows one element, _child, over the adorned element at the mouse position:
    /// the point adornerOrigin of the child sits under the mouse. It takes no mouse input.
    /// </summary>
    public class DefaultAdorner : Adorner
    {
        /// <summary>
        /// The element shown; a subclass may set it after construction.
        /// </summary>
        protected UIElement _child;

        UIElement attached;
        Point origin;
        Point position;

        public DefaultAdorner(UIElement adornedElement)
            : base(adornedElement)
        {
            IsHitTestVisible = false;
        }

        public DefaultAdorner(UIElement adornedElement, UIElement adornerElement, Point adornerOrigin, double opacity)
            : this(adornedElement)
        {
            _child = adornerElement;
            origin = adornerOrigin;
            Opacity = opacity;
        }

        /// <summary>
        /// Moves the child to the mouse position, given relative to the adorned element.
        /// </summary>
        public void SetMousePosition(Point position)
        {
            this.position = position;
            UpdatePosition();
        }

        /// <summary>
        /// Lays the adorner out again at the current position.
        /// </summary>
        protected void UpdatePosition()
        {
            AttachChild();
            InvalidateMeasure();
            (Parent as AdornerLayer)?.Update(AdornedElement);
        }

        void AttachChild()
        {
            if (ReferenceEquals(attached, _child)) return;
            if (attached != null) RemoveVisualChild(attached);
            attached = _child;
            if (attached != null) AddVisualChild(attached);
        }

        protected override int VisualChildrenCount
        {
            get
            {
                AttachChild();
                return attached == null ? 0 : 1;
            }
        }

        protected override Visual GetVisualChild(int index)
        {
            AttachChild();
            return attached;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            AttachChild();
            if (attached == null) return new Size();
            attached.Measure(constraint);
            return attached.DesiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            attached?.Arrange(new Rect(attached.DesiredSize));
            return finalSize;
        }

        public override GeneralTransform GetDesiredTransform(GeneralTransform transform)
        {
            var group = new GeneralTransformGroup();
            group.Children.Add(base.GetDesiredTransform(transform));
            group.Children.Add(new TranslateTransform(position.X - origin.X, position.Y - origin.Y));
            return group;
        }
    }
}
