/*
 * Maps a value to bool? by comparing its text, ignoring case, with stored true and false strings.
 * ConvertBack maps bool? back to those strings, or to a null marker. The parameter "Invert" swaps
 * true and false in both directions. Subclasses pass enum members whose ToString gives the stored
 * strings.
 */
using System;
using System.Text;
using System.Globalization;
using System.Windows.Data;
using Renrano.Utility.Extension;

namespace Renrano.Utility.BindingConverter
{
    /// <summary>
    /// bool?とデザインを変換する
    /// </summary>
    [ValueConversion(typeof(object), typeof(bool?))]
    public class ObjectToBool3Converter : IValueConverter
    {
        /// <summary>
        /// Set only in a constructor. The defaults are "True", "False" and an empty null marker.
        /// </summary>
        string Truestr;
        string Falsestr;
        string NullFlag;

        public ObjectToBool3Converter()
        {
            Truestr = true.ToString();
            Falsestr = false.ToString();
            NullFlag = string.Empty;
        }

        public ObjectToBool3Converter(object trueString, object falseString, object nullString)
        {
            // Each argument's ToString is taken once, at construction, so later calls compare
            // against fixed text.
            Truestr = trueString.ToString();
            Falsestr = falseString.ToString();
            NullFlag = nullString.ToString();
        }

        object IValueConverter.Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Example with the defaults: "true" and "TRUE" both give true. Any other text,
            // including a null value read as empty, matches neither string and gives null.
            var str = value.ToStringOrEmpty();
            // "Invert" must match exactly, with case, unlike the value comparison below.
            if (parameter.ToStringOrEmpty() == "Invert")
            {
                if (string.Compare(Truestr, str, true) == 0)
                    return false;

                else if (string.Compare(Falsestr, str, true) == 0)
                    return true;
            }
            else
            {
                if (string.Compare(Truestr, str, true) == 0)
                    return true;

                else if (string.Compare(Falsestr, str, true) == 0)
                    return false;
            }

            return null;

        }

        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // A non-bool value converts back like null, to NullFlag.
            var boolvalue = value as bool?;
            if (parameter.ToStringOrEmpty() == "Invert")
            {
                if (boolvalue == false)
                    return Truestr;

                else if (boolvalue == true)
                    return Falsestr;

                else return NullFlag;
            }

            if (boolvalue == true)
                return Truestr;

            else if (boolvalue == false)
                return Falsestr;

            return NullFlag;
        }
    }
}
