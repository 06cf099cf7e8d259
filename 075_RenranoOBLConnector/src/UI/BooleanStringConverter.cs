/*
 * Converts a bound value to a bool for WPF bindings by matching its lowercased text.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Renrano.OBLConnector.UI
{
    /// <summary>
    /// Boolean 값을 문자열로 변환하는 컨버터
    /// </summary>
    public partial class BooleanStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
                return false;
            
            string stringValue = value.ToString().ToLowerInvariant();
            // Example: "Y" gives true, "yes" gives false, and null has already returned false.
            return stringValue == "true" || stringValue == "1" || stringValue == "y";
        }
    }
}
