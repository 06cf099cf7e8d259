/*
 * Links a quick-select checkbox to a value: the box is checked when the value's string equals the
 * parameter, ignoring case.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Reactive.Linq;

using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// クイックチェックボックスの値を変換するコンバータ
    /// </summary>
    public class ProjectDiffDialogQuickCheckBoxConverter : IValueConverter
    {
        public object Convert(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            if (String.Compare(value.ToStringOrEmpty(), parameter.ToStringOrEmpty(), true) is int i && i is 0)
            {
                return true;
            }
            return false;
        }

        public object ConvertBack(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only a checked box writes back, and it writes the parameter as read by ToBool3.
            // Unchecking returns null instead of an opposite value.
            if (String.Compare(value.ToStringOrEmpty(), true.ToStringOrEmpty(), true) is int i && i is 0)
            {
                return parameter.ToStringOrNull().ToBool3();
            }
            return null;
        }
    }
}
