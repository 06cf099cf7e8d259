/*
 * Maps a bool to a WPF Visibility and back. The converter parameter picks whether false or true is
 * the visible state, and whether the other state is Collapsed or Hidden. ConvertBack calls Convert
 * with true to learn which Visibility stands for true, so both directions stay in step.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using Renrano.Utility.Extension;

namespace Renrano.Utility.BindingConverter
{
    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class BoolToVisibilityConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Matching ignores case. A null or unrecognised parameter falls to the default, where
            // true is Visible and false is Collapsed.
            switch (parameter.ToStringOrEmpty().ToLower())
            {
                case "invert":
                    return !(bool)value ? Visibility.Visible : Visibility.Collapsed;
                case "invert_hidden":
                    return !(bool)value ? Visibility.Visible : Visibility.Hidden;
                case "hidden":
                    return (bool)value ? Visibility.Visible : Visibility.Hidden;
                default:
                    return (bool)value ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (value is Visibility == false)
                return DependencyProperty.UnsetValue;

            // Example: with "hidden", Convert(true) gives Visible, so Visible converts back to
            // true and Hidden or Collapsed converts back to false.
            return (System.Windows.Visibility)value == (System.Windows.Visibility)((IValueConverter)this).Convert(true, targetType, parameter, culture) ? true : false;
        }
    }
}
