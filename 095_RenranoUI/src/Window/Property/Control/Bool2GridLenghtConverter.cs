/*
 * Turns a boolean into a grid row or column size, so a binding can collapse a grid track to zero
 * when the value is false. When it is true, the converter parameter text gives the size.
 */
using System;
using System.Windows;
using System.Linq;
using System.Windows.Data;

namespace Renrano.UI.Window.Property.Control
{
    public class Bool2GridLenghtConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boolean; any other type fails at this cast.
            var enable = (bool)value;

            if (!enable)
                return new GridLength(0);

            if (parameter != null)
            {
                if (!string.IsNullOrEmpty(parameter.ToString()))
                {
                    var str = parameter.ToString();

                    // size ending with "*" becomes GridLength.Star
                    if ('*' == str.ToCharArray().Last())
                    {
                        // For example, "2*" gives a star size of 2. A bare "*" leaves an empty
                        // string that fails to parse and falls back to a default GridLength.
                        if (double.TryParse(str.Substring(0, str.Length - 1), out double dest))
                        {
                            return new GridLength(dest, GridUnitType.Star);
                        }
                        else
                        {
                            return new GridLength();
                        }
                    }

                    // size "auto" becomes GridLength.Auto
                    if (string.Compare("auto", str, true) == 0)
                    {
                        return GridLength.Auto;
                    }

                    // any other size becomes a fixed GridLength
                    if (double.TryParse(str, out double dest2))
                    {
                        return new GridLength(dest2);
                    }

                    // Text that is not starred, not "auto" and not a number, such as "abc", yields
                    // UnsetValue.
                    return DependencyProperty.UnsetValue;
                }
            }
            // Reached when the parameter is null or its text is empty.
            return new GridLength();
        }

        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
