/*
 * Fields carry one drag attempt across separate events: pressed and startPoint arm it on a press,
 * hookedItem holds the one item with a MouseLeave handler, and adornedElement is set only while a
 * drag runs. The owner must forward its three Preview mouse events to the public handlers; the
 * constructor attaches GiveFeedback and QueryContinueDrag handlers to the source, and Dispose
 * detaches them and drops every reference.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using Renrano.Utility.Wpf;

namespace Renrano.Utility
{
    /// <summary>
    /// Starts a drag from a control: the control hands on its items' mouse events; when the left
    /// button, pressed on an item the data provider accepts, moves past the system drag distance
    /// (or, for a provider that asks for it, leaves the item), the drag starts with the provider as
    /// the data under its format. While dragging, the provider's adorner (when it wants one)
    /// follows the mouse over the window, and the provider gets the drag-source events it takes.
    /// </summary>
    public class DragManager : IDisposable
    {
        private UIElement source;
        private IDataProvider provider;
        private Point startPoint;
        private bool pressed;
        private UIElement hookedItem;
        private UIElement adornedElement;

        public DragManager(UIElement dragSource, IDataProvider dataProvider)
        {
            source = dragSource;
            provider = dataProvider;
            if (source != null)
            {
                DragDrop.AddGiveFeedbackHandler(source, source_GiveFeedback);
                DragDrop.AddQueryContinueDragHandler(source, source_QueryContinueDrag);
            }
        }

        public void DragSource_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Every press starts from a clean state, so a press the provider rejects leaves
            // nothing armed or hooked.
            unhook_leave();
            pressed = false;
            if (source == null || provider == null) return;
            // When the provider returns false for this sender and original source, no drag can
            // start from this press.
            if (!provider.SetSource(sender, e.OriginalSource as DependencyObject)) return;
            // Measured against the source, as in the move handler, so both points share one
            // coordinate space.
            startPoint = e.GetPosition(source);
            pressed = true;
            // Only a UIElement item can be hooked, and only one at a time since unhook_leave ran
            // above.
            if (provider.NeedsHookMouseLeave && provider.SourceObject is UIElement item)
            {
                hookedItem = item;
                hookedItem.MouseLeave += item_MouseLeave;
            }
        }

        public void DragSource_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            pressed = false;
            unhook_leave();
        }

        public void DragSource_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if (!pressed) return;
            // The button came up without the Up handler seeing it, so the attempt is dropped.
            if (e.LeftButton != MouseButtonState.Pressed)
            {
                pressed = false;
                unhook_leave();
                return;
            }
            Vector moved = e.GetPosition(source) - startPoint;
            // Either axis alone is enough: a move of (3, -5) against thresholds of 4 starts the
            // drag because |-5| >= 4.
            if (System.Math.Abs(moved.X) >= SystemParameters.MinimumHorizontalDragDistance
                || System.Math.Abs(moved.Y) >= SystemParameters.MinimumVerticalDragDistance)
            {
                start_drag();
            }
        }

        private void item_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving the hooked item starts the drag even before the drag distance is reached.
            if (pressed && e.LeftButton == MouseButtonState.Pressed)
            {
                start_drag();
            }
        }

        private void unhook_leave()
        {
            if (hookedItem != null)
            {
                hookedItem.MouseLeave -= item_MouseLeave;
                hookedItem = null;
            }
        }

        private void start_drag()
        {
            // Disarmed before DoDragDrop, which blocks until the drop or cancel, so mouse events
            // during the drag cannot start a second one.
            pressed = false;
            unhook_leave();
            if (source == null || provider == null) return;
            var item = provider.SourceObject as UIElement;
            AdornerLayer layer = null;
            DefaultAdorner adorner = null;
            try
            {
                if (provider.AddAdorner && item != null)
                {
                    // The adorner goes on the window's content so it can follow the mouse over the
                    // whole window; with no window, or content that is not a UIElement, it goes on
                    // the source.
                    adornedElement = Window.GetWindow(source)?.Content as UIElement ?? source;
                    layer = AdornerLayer.GetAdornerLayer(adornedElement);
                    if (layer != null)
                    {
                        adorner = provider.CreateAdorner(adornedElement, item, Mouse.GetPosition(item));
                        if (adorner != null)
                        {
                            provider.DragAdorner = adorner;
                            layer.Add(adorner);
                            adorner.SetMousePosition(Mouse.GetPosition(adornedElement));
                            // handledEventsToo is true so the adorner keeps moving even over
                            // elements that mark DragOver handled.
                            adornedElement.AddHandler(UIElement.PreviewDragOverEvent, new DragEventHandler(adorned_PreviewDragOver), true);
                        }
                    }
                }
                var data = new DataObject(provider.DataFormat, provider);
                DragDrop.DoDragDrop(source, data, provider.AllowedEffects);
            }
            finally
            {
                if (adorner != null)
                {
                    // A new delegate of the same target and method removes the handler added
                    // above.
                    adornedElement?.RemoveHandler(UIElement.PreviewDragOverEvent, new DragEventHandler(adorned_PreviewDragOver));
                    layer.Remove(adorner);
                }
                // Cleared even when no adorner was made, so the provider never keeps one past the
                // drag.
                if (provider != null) provider.DragAdorner = null;
                adornedElement = null;
            }
        }

        private void adorned_PreviewDragOver(object sender, DragEventArgs e)
        {
            if (adornedElement != null)
            {
                provider?.DragAdorner?.SetMousePosition(e.GetPosition(adornedElement));
            }
        }

        private void source_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // The provider gets each drag-source event only when its DataProviderActions include
            // that flag.
            if (provider != null && (provider.DataProviderActions & DataProviderActions.GiveFeedback) != 0)
            {
                provider.DragSource_GiveFeedback(sender, e);
            }
        }

        private void source_QueryContinueDrag(object sender, QueryContinueDragEventArgs e)
        {
            if (provider != null && (provider.DataProviderActions & DataProviderActions.QueryContinueDrag) != 0)
            {
                provider.DragSource_QueryContinueDrag(sender, e);
            }
        }

        public void Dispose()
        {
            unhook_leave();
            if (source != null)
            {
                DragDrop.RemoveGiveFeedbackHandler(source, source_GiveFeedback);
                DragDrop.RemoveQueryContinueDragHandler(source, source_QueryContinueDrag);
            }
            // With source and provider null, events still forwarded after Dispose return early.
            source = null;
            provider = null;
            pressed = false;
        }
    }
}
