/*
 * Converts between a bound value and a check state on the authority screen by comparing string
 * forms with the converter parameter, ignoring case. A null value passes through as null in both
 * directions.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Reactive.Linq;

using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 権限画面のデフォルトをかえるコンバータ
    /// </summary>
    public class AuthorityViewModelQhickCheckBoxConverter : IValueConverter
    {
        public object Convert(object value ,System.Type target_type ,object parameter, System.Globalization.CultureInfo culture)
        {
            if(value is null)
            {
                return null;
            }
            else if(String.Compare(value.ToStringOrEmpty(),parameter.ToStringOrEmpty(),true) is int i && i is 0)
            {
                return true;
            }
            return false;
        }

        public object ConvertBack(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value is null)
            {
                return null;
            }
            else if (String.Compare(value.ToStringOrEmpty(), true.ToStringOrEmpty(), true) is int i && i is 0)
            {
                return parameter.ToStringOrNull().ToBool3();
            }

            // Unchecking writes true only when ToBool3 gives false for the parameter. A parameter
            // that reads as true or as null writes false.
            bool? result = parameter.ToStringOrNull().ToBool3();
            if (result is false)
            {
                return true;
            }
            return false;
        }
    }
}
