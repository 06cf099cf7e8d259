/*
 * Converts a length stored as a long into a double in the unit currently selected in the shared
 * unit setting, and converts back the other way. The parameter "default" skips the unit
 * conversion.
 */
using Renrano.Data.Serialize.Config;
using Renrano.Utility.Converter;
using System;
using System.Windows;
using System.Windows.Data;

namespace Renrano.UI.Window.Property.Control
{
    public class Du2SomeUnitConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var str = parameter is string ? parameter.ToString() : string.Empty;
            if ("default".Equals(str)) return (double)(long)value;

            // The unit is read at every conversion, so a later unit change shows up the next time
            // the binding updates.
            var currentUnit = AbstractConfig.UnitType.SelectedUnitType;

            return UnitConverterD.Du2SomeUnit(currentUnit, (long)value);
        }

        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var str = parameter is string ? parameter.ToString() : string.Empty;
            if (value == null) return DependencyProperty.UnsetValue;
            // The back conversion casts the double to long, which drops the fraction toward zero:
            // 12.9 becomes 12.
            if ("default".Equals(str)) return (long)(double)value;

            var currentUnit = AbstractConfig.UnitType.SelectedUnitType;

            return UnitConverterD.SomeUnit2Du(currentUnit, (double)value);
        }
    }
}
