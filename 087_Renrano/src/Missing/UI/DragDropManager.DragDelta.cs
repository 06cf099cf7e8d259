using System;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Renrano.Utility.Extension;

namespace Renrano.UI
{
    public partial class DragDropManager
    {
        /// <summary>
        /// The thumb moves (in no file of the first commit; written from the drag start and end handlers): once the
        /// cursor has left the system drag distance the item's copy is lifted (PrepareDrag, at the item's place); then
        /// the copy follows the cursor and the drop places under it are tested.
        /// </summary>
        private void OnThumbDragDelta(object sender, DragDeltaEventArgs args)
        {
            var thumb = (DragDropThumb)sender;
            var point = thumb.PointToScreen(Mouse.GetPosition(thumb)).ToDPIScaling();
            if (!IsDragging)
            {
                if (Math.Abs(point.X - startDragPoint.X) < SystemParameters.MinimumHorizontalDragDistance
                    && Math.Abs(point.Y - startDragPoint.Y) < SystemParameters.MinimumVerticalDragDistance)
                    return;
                var element = thumb.TemplatedParent as FrameworkElement ?? thumb;
                var topLeft = element.PointToScreen(new Point(0.0, 0.0)).ToDPIScaling();
                PrepareDrag(element, new Rect(topLeft, element.RenderSize));
                if (!IsDragging)
                    return;
            }
            var window = (System.Windows.Window)dragAdorner.Parent;
            window.Left = point.X - window.Width / 2.0;
            window.Top = point.Y - window.Height / 2.0;
            HitTests();
        }
    }
}
