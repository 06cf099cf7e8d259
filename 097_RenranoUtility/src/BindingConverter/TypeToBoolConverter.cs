/*
 * Links setting types to bools for bindings. For a non-bool value, it tells whether the value's
 * text equals the parameter. For a true bool, it parses the parameter as the target setting type.
 * ConvertBack forwards to Convert, so the branch is chosen by whether the incoming value is a
 * bool, not by direction.
 */
using Renrano.Type;
using Renrano.Utility.Extension;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace Renrano.Utility.BindingConverter
{
    public class TypeToBoolConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null or empty parameter, or a null value, returns UnsetValue below.
            var paramStr = parameter.ToStringOrNull();

            if (paramStr.IsEmpty() || value == null)
                return DependencyProperty.UnsetValue;

            // A false bool writes nothing back; for true, the parameter alone decides the result.
            if (typeof(bool).IsInstanceOfType(value))
            {
                // A false bool writes nothing back, leaving the source unchanged.
                if (!(bool)value)
                    return Binding.DoNothing;

                // targetType picks which parse extension runs on the parameter. Example: a true
                // value with target OnlineDRCType returns paramStr.ToOnlineDRCType().
                if (typeof(OnlineDRCType).Equals(targetType))
                    return paramStr.ToOnlineDRCType();

                else if (typeof(RouteLengthType).Equals(targetType))
                    return paramStr.ToRouteLengthType();

                else if (typeof(MeasureTargetType).Equals(targetType))
                    return paramStr.ToMeasureTargetType();

                else if (typeof(CopyOriginType).Equals(targetType))
                    return paramStr.ToCopyOriginType();

                else if (typeof(DimensionTextAlignType).Equals(targetType))
                    return paramStr.ToDimensionTextAlignType();

                else if (typeof(DimensionArrowAlignType).Equals(targetType))
                    return paramStr.ToDimensionArrowAlignType();

                else if (typeof(DimensionArrowType).Equals(targetType))
                    return paramStr.ToDimensionArrowType();

                else if (typeof(GridType).Equals(targetType))
                    return paramStr.ToGridType();

                // Target types outside the list give UnsetValue.
                return DependencyProperty.UnsetValue;
            }
            else
            {
                // The value's ToString text is compared exactly with the parameter. Example: value
                // text "A" with parameter "A" gives true, and with "!A" gives false.
                var valueStr = value.ToString();

                // A leading '!' inverts the test and is stripped before comparing.
                var invert = paramStr.FirstOrDefault() == '!';
                if (invert)
                    paramStr = paramStr.Substring(1);

                if (invert)
                    return paramStr != valueStr;
                else
                    return paramStr == valueStr;
            }
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A bool coming back from the target takes the bool branch of Convert, so this
            // direction returns a parsed setting value.
            return Convert(value, targetType, parameter, culture);
        }
    }
}
