/*
 * Converts a bound value between Du and the unit of the frame edit type's default setting, for WPF
 * bindings; each direction first parses the value's string form as a double.
 */
namespace Renrano.UI.Dialog
{
    using Renrano.Data;
    using Renrano.Type;
    using Renrano.Utility.Converter;
    using System;
    using System.Windows.Data;

    public class DuToFrameDefaultUnitConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, global::System.Globalization.CultureInfo culture)
        {
            // A null value throws before conversion, and the text is parsed with the thread's
            // current culture rather than the culture argument.
            double num = double.Parse(value.ToString());
            return UnitConverterD.Du2SomeUnit(SchematicEnvironment.GetDefaultSetting(EditType.Frame).Unit, num);
        }

        public object ConvertBack(object value, Type targetType, object parameter, global::System.Globalization.CultureInfo culture)
        {
            double num = double.Parse(value.ToString());
            return UnitConverterD.SomeUnit2Du(SchematicEnvironment.GetDefaultSetting(EditType.Frame).Unit, num);
        }
    }
}
