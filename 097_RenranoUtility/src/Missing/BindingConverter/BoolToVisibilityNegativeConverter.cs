/*
 * A binding converter that shows an element when the bound value is false and collapses it when
 * the value is true.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Renrano.Utility.BindingConverter
{
    /// <summary>
    /// The negative of BoolToVisibilityConverter: true hides the element (Collapsed), false shows it.
    /// </summary>
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class BoolToVisibilityNegativeConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Only a bool true collapses the element; null or a value of any other type leaves it
            // Visible.
            return value is bool b && b ? Visibility.Collapsed : Visibility.Visible;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Both Collapsed and Hidden convert back to true; only Visible gives false.
            return value is Visibility v && v != Visibility.Visible;
        }
    }
}
