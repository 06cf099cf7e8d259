/*
 * Wraps an ElectricType in a KeyValuePair whose key is the value's ToString text, and unwraps the
 * pair's Value on the way back. The text key lets the pair be matched against a Tag string, as the
 * summary states.
 */
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Windows.Data;

namespace Renrano.Utility.BindingConverter
{
    /// <summary>
    /// <see cref="FrameworkElement.Tag"/>と紐付けできるように<see cref="KeyValuePair{TKey,TValue}.Value"/>だけでなく<see cref="KeyValuePair{TKey, TValue}.Key"/>に<see cref="ElectricType"/>のToStringを登録する
    /// </summary>
    [ValueConversion(typeof(ElectricType), typeof(KeyValuePair<string, ElectricType>))]
    public class DictionaryToElectricTypeConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value that is not an ElectricType, including null, becomes a pair with a null
            // key and a null value rather than a null result.
            var type = value as ElectricType;

            return type != null
                    ? new KeyValuePair<string, ElectricType>(type.ToString(), type)
                    : new KeyValuePair<string, ElectricType>(null, null);
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            ElectricType electricType = null;

            // Anything that is not such a pair, including null, converts back to null.
            if (value is KeyValuePair<string, ElectricType>)
                electricType = ((KeyValuePair<string, ElectricType>)value).Value;

            return electricType;
        }
    }
}
