/*
 * A two-input WPF converter: the first value is a mouse-over flag and the second a keyboard-focus
 * flag, and the result is a highlight bool; converting back throws.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Globalization;

namespace Renrano.UI.Dialog
{
    using Type = System.Type;
    public class IsHighlightConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            bool isMouseOver = (bool)values[0];
            bool isKeyboardFocusWithin = (bool)values[1];

            // Traced case by case, the result is true only when the mouse is over the element, so
            // keyboard focus alone never highlights it.
            if (isMouseOver || !isKeyboardFocusWithin)
            {
                return isMouseOver;
            }

            return false;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
