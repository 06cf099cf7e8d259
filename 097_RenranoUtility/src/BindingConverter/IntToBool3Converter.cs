/*
 * Maps an int to a three-state bool? and back, using three configurable codes. The defaults are 1
 * for true, 0 for false and 2 for null.
 */
using System;
using System.Text;
using System.Globalization;
using System.Windows.Data;

namespace Renrano.Utility.BindingConverter
{
    /// <summary>
    /// int型をbool?型に変換する
    /// </summary>
    [ValueConversion(typeof(int), typeof(bool?))]
    public class IntToBool3Converter : IValueConverter
    {
        int truevalue;
        int falsevalue;
        int nullvalue;

        public IntToBool3Converter()
        {
            truevalue = 1;
            falsevalue = 0;
            nullvalue = 2;
        }

        public IntToBool3Converter(int truevalue, int falsevalue, int nullvalue)
        {
            this.truevalue = truevalue;
            this.falsevalue = falsevalue;
            this.nullvalue = nullvalue;
        }

        object IValueConverter.Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be a boxed int. An int matching neither code, such as 5 with the
            // defaults, gives null. If truevalue equals falsevalue, true wins because it is tested
            // first.
            var num = (int)value;

            if (num == truevalue)
                return true;

            else if (num == falsevalue)
                return false;

            return null;
        }

        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // A non-bool value converts back like null, to nullvalue. With the defaults, a 5 that
            // Convert turned into null comes back as 2, not 5.
            var boolvalue = value as bool?;
            if (boolvalue == true)
                return truevalue;

            else if (boolvalue == false)
                return falsevalue;

            return nullvalue;
        }
    }
}
