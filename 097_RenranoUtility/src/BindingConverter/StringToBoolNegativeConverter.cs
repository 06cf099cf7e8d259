using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using Renrano.Utility.Extension;

namespace Renrano.Utility.BindingConverter
{
    /// <summary>
    /// This is the inverse of StringToBoolConverter only when a parameter is given; without one,
    /// both give the same result.
    /// </summary>
    public class StringToBoolNegativeConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                // With no parameter there is no inversion: empty text still gives true.
                return string.IsNullOrEmpty(value.ToStringOrEmpty());
            }

            // The box is checked when the text differs from the parameter, ignoring case.
            return string.Compare(value.ToStringOrEmpty(), parameter.ToStringOrEmpty(), true) != 0;
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            if (parameter == null)
            {
                return value;
            }

            if (bool.TryParse(value.ToStringOrEmpty(), out bool b))
            {
                if (!b)
                {
                    return parameter.ToStringOrEmpty();
                }
            }

            // Checking writes nothing back, so the source keeps its current value, because
            // in this converter, the box is checked when the text differs from the parameter.
            return DependencyProperty.UnsetValue;
        }
    }
}
