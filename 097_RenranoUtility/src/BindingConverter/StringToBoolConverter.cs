/*
 * Compares a bound string with the converter parameter, ignoring case, to produce a bool.
 * ConvertBack writes the parameter text to the source only when true comes back, and otherwise
 * returns UnsetValue so the source keeps its value. Without a parameter, Convert tests for empty
 * text and ConvertBack passes the value through.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Renrano.Utility.Extension;

namespace Renrano.Utility.BindingConverter
{
    public class StringToBoolConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (parameter == null)
            {
                return string.IsNullOrEmpty(value.ToStringOrEmpty());
            }

            return string.Compare(value.ToStringOrEmpty(), parameter.ToStringOrEmpty(), true) == 0;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (parameter == null)
            {
                return value;
            }

            if (bool.TryParse(value.ToStringOrEmpty(), out bool b))
            {
                if (b)
                {
                    return parameter.ToStringOrEmpty();
                }
            }

            return DependencyProperty.UnsetValue;
        }
    }
}
