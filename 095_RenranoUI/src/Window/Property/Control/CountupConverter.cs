/*
 * Returns a running counter on each conversion, shared by every binding that uses the same
 * converter instance.
 */
using System;
using System.Windows;
using System.Windows.Data;

namespace Renrano.UI.Window.Property.Control
{
    public class CountupConverter : IValueConverter
    {
        private int _count;
        object IValueConverter.Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (parameter != null)
            {
                if (Int32.TryParse(parameter.ToString(), out int result))
                {
                    // A numeric parameter resets the counter on every call, so with "1" each call
                    // returns 1. Without a parameter the calls return 0, 1, 2 and so on.
                    _count = result;
                }
            }
            return _count++;
        }

        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }
    }
}
