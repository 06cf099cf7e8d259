/*
 * Shows an element only when the bound value's string form equals the converter parameter's, and
 * collapses it otherwise.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Equals=>Visibleに変換するコンバータ
    /// </summary>
    public class Equal2VisibleConverter : IValueConverter
    {
        public object Convert(object value, System.Type target_type
          , object parameter, System.Globalization.CultureInfo culture)
        {
            // The == comparison is ordinal and case-sensitive. A null value and a null parameter
            // both go through ToStringOrEmpty and therefore compare equal.
            if (value.ToStringOrEmpty() == parameter.ToStringOrEmpty())
                return Visibility.Visible;
            else
                return Visibility.Collapsed;
        }

        public object ConvertBack(object value, System.Type target_type
          , object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
