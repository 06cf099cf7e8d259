/*
 * Two one-way converters change a bound string's case, one with ToUpper and one with ToLower.
 * Non-string values pass through unchanged, and neither converter writes anything back to the
 * source.
 */
using System;
using System.Windows.Data;
using System.Windows.Markup;

namespace Renrano.Utility.BindingConverter
{
    public class ToUpperConverter : MarkupConverter
    {
        protected override object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The as-cast yields null for non-string values, so null and other types return
            // unchanged.
            var str = value as String;
            if (str == null)
                return value;
            // ToUpper uses the current culture, so the result can differ between culture settings.
            return str.ToUpper();
        }

        protected override object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding.DoNothing leaves the source value untouched.
            return Binding.DoNothing;
        }
    }

    public class ToLowerConverter : MarkupConverter
    {
        protected override object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var str = value as String;
            if (str == null)
                return value;
            return str.ToLower();
        }

        protected override object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }
}
