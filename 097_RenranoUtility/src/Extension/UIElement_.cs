/*
 * Builds an element's screen rectangle from its top-left screen point and its render size.
 */
using System;
using System.Windows;

namespace Renrano.Utility.Extension;

public static class UIElement_
{
    public static Rect GetRectOnScreen(this UIElement control)
    {
        var point = new Point();
        // PointToScreen throws for an element with no presentation source; the origin then stays
        // at (0, 0).
        try
        {
            point = control.PointToScreen(new(0, 0));
        }
        catch (InvalidOperationException)
        {
        }

        return new(point.X, point.Y, control.RenderSize.Width, control.RenderSize.Height);
    }
}
