/*
 * Maps between a three-state bool and display strings. The converter parameter lists them
 * comma-separated as the true key, the false key and an optional null key. The direction is chosen
 * by the target type, which is what lets ConvertBack reuse Convert.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// bool 変換クラス
    /// </summary>
    public class StringToBool3Converter : IValueConverter
    {
        /// <summary>
        /// コンバート
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="target_type">対象の型</param>
        /// <param name="parameter">true, false, nullのキー</param>
        /// <param name="culture">カルチャー</param>
        /// <returns>bool に変換後</returns>
        public object Convert(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            // To text: the value is read with ToBool3, then true picks the first key and false the
            // second. Null picks the third key, or null itself when only two keys are given.
            // Example: parameter On,Off,Mixed with value false gives Off.
            if (target_type == typeof(string))
            {
                var b = (value.ToStringOrNull()).ToBool3();

                var array = parameter.ToStringOrEmpty().Split(',');
                switch (array.Length)
                {
                    case 2:
                        if (b == true) return array[0];
                        else if (b == false) return array[1];
                        else return null;
                    case 3:
                        if (b == true) return array[0];
                        else if (b == false) return array[1];
                        else return array[2];
                }
            }
            else
            {
                // From text: the value's string must equal a key exactly, spaces included. For
                // example, a parameter written as On, Off splits into "On" and " Off".
                var array = parameter.ToStringOrEmpty().Split(',');
                switch (array.Length)
                {
                    case 2:
                        if (array[0] == value.ToStringOrEmpty()) return true;
                        else if (array[1] == value.ToStringOrEmpty()) return false;
                        else break;
                    case 3:
                        // With three keys, text equal to the third key maps back to null. Example:
                        // Mixed with parameter On,Off,Mixed gives null.
                        if (array[0] == value.ToStringOrEmpty()) return true;
                        else if (array[1] == value.ToStringOrEmpty()) return false;
                        else if (array[2] == value.ToStringOrEmpty()) return null;
                        else break;
                }
            }
            // A parameter with other than two or three keys, or text that matches no key, gives
            // UnsetValue, which WPF treats as no value.
            return DependencyProperty.UnsetValue;
        }

        /// <summary>
        /// コンバートバック
        /// </summary>
        /// <param name="value">値</param>
        /// <param name="target_type">対象の型</param>
        /// <param name="parameter">true, false, nullのキー</param>
        /// <param name="culture">カルチャー</param>
        /// <returns>変換後の値</returns>
        public object ConvertBack(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            // In ConvertBack the target type is the source's type. A string source therefore turns
            // the control's bool back into a key, and any other source reads the control's text
            // back as a bool?.
            return Convert(value, target_type, parameter, culture);
        }
    }
}
