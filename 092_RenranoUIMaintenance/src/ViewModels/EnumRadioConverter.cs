/*
 * Maps an enum value to a radio button's checked state by comparing it with the member named in
 * the converter parameter, and maps a checked state back to that member.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Renrano.UI.Maintenance.ViewModels
{
    public class EnumRadioConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            var enumValue = parameter as string;
            if (enumValue == null)
                return DependencyProperty.UnsetValue;

            if (!Enum.IsDefined(value.GetType(), enumValue))
                return DependencyProperty.UnsetValue;

            var enumValueObj = Enum.Parse(value.GetType(), enumValue);
            return value.Equals(enumValueObj);
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            var enumValue = parameter as string;
            // Unchecking yields UnsetValue, so only the newly checked button writes its enum value
            // to the source.
            return enumValue == null || !(bool)value
                ? DependencyProperty.UnsetValue
                : Enum.Parse(targetType, enumValue);
        }
    }
}
