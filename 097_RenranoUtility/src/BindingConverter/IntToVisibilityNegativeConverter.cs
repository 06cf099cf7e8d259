/*
 * Shows an element when a bound int is zero and collapses it otherwise. A numeric parameter
 * instead hides only that number, and the parameter "not" treats the value as a bool.
 */
using System;
using System.Text;
using System.Globalization;
using System.Windows.Data;
using System.Windows;

namespace Renrano.Utility.BindingConverter
{
    [ValueConversion(typeof(int), typeof(Visibility))]
    public class IntToVisibilityNegativeConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter != null)
            {
                var param = parameter.ToString();
                // "not", in any letter case, switches to reading the value as a bool: false gives
                // Visible and true gives Collapsed.
                if (!string.IsNullOrEmpty(param) && string.Compare("not", param, true) == 0)
                    return !(bool)value ? Visibility.Visible : Visibility.Collapsed;

                int num;
                // Example: parameter "3" collapses for the value 3 and shows for 0 or any other
                // number.
                if (int.TryParse(parameter.ToString(), out num))
                    return (int)value == num ? Visibility.Collapsed : Visibility.Visible;
            }

            return (int)value == 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Visibility's underlying values are Visible 0, Hidden 1 and Collapsed 2. So Visible
            // converts back to 0, and Hidden or Collapsed converts back to 1.
            return (byte)(Visibility)value > 0 ? 1 : 0;
        }
    }
}
