/*
 * Gives a rectangle's center: X = 10, Width = 4 yields X = 12; Y likewise.
 */
using System.Windows;

namespace Renrano.Utility.Extension;

public static class Rect_
{
    public static Point CenterPoint(this Rect rect)
    {
        return new()
        {
            X = rect.X + rect.Width / 2,
            Y = rect.Y + rect.Height / 2,
        };
    }
}
