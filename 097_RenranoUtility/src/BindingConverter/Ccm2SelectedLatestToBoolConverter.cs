/*
 * Turns a bound value into a bool by comparing its text, ignoring case, with the converter
 * parameter, or by testing for empty text when there is no parameter. ConvertBack builds a new
 * Ccm2SelectedLatest from the parameter text when true comes back.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Utility.BindingConverter
{
    public class Ccm2SelectedLatestToBoolConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                return string.IsNullOrEmpty(value.ToStringOrEmpty());
            }

            return string.Compare(value.ToStringOrEmpty(), parameter.ToStringOrEmpty(), true) == 0;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                return value;
            }

            if (bool.TryParse(value.ToStringOrEmpty(), out bool b))
            {
                if (b)
                {
                    return new Ccm2SelectedLatest(parameter.ToStringOrEmpty());
                }
            }

            // A false or unparsable value returns UnsetValue, so the binding writes nothing back
            // to the source.
            return DependencyProperty.UnsetValue;
        }
    }
}
