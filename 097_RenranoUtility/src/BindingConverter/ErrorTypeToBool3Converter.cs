/*
 * Maps an ErrorType to a nullable bool through the ToBool3 extension, and ConvertBack maps a
 * nullable bool back through ToErrorType.
 */
using System;
using System.Windows.Data;

using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.Utility.BindingConverter
{
    [ValueConversion(typeof(bool?), typeof(ErrorType))]
    public class ErrorTypeToBool3Converter : IValueConverter
    {
        object IValueConverter.Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Anything that is not an ErrorType, null included, yields null instead of throwing.
            if (!(value is ErrorType errorType))
            {
                return null;
            }

            errorType.ToBool3().ToErrorType();
            return errorType.ToBool3();
        }
        
        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {            
            return ((bool?)value).ToErrorType();
        }
    }
}
