/*
 * Converts between ZeroSuppressionType values and their description text for WPF bindings. The
 * direction comes from the runtime type of the value, not from which method was called.
 */
using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;

namespace Renrano.UI.Dialog.ImportDialog
{
    public class ZeroSuppressionType2DescriptionConverter : IValueConverter
    {
        #region IValueConverter members
        /// <summary>
        /// ZeroSuppressionType => 説明文
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returning UnsetValue makes the binding fall back as if no value were provided.
            if (value == null)
                return DependencyProperty.UnsetValue;

            if (typeof(string).IsInstanceOfType(value))
            {
                var text = value.ToString();

                if (typeof(ZeroSuppressionType).Equals(targetType))
                {
                    // Scans every known value in turn, and the first one whose description matches
                    // the text exactly is returned.
                    foreach (var item in ZeroSuppressionType.Dictionary.Values)
                    {
                        if (item.ToDescription() == text)
                            return item;
                    }
                }

                throw new NotImplementedException();
            }
            else
            {
                if (value is ZeroSuppressionType)
                    return (value as ZeroSuppressionType)!.ToDescription();

                // A value that is neither a string nor a ZeroSuppressionType is shown through its
                // own ToString.
                return value.ToString();
            }
        }

        /// <summary>
        /// 説明文 => ZeroSuppressionType
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Because Convert branches on the value's type, text coming back from the view becomes
            // the matching ZeroSuppressionType here.
            return Convert(value, targetType, parameter, culture);
        }
        #endregion
    }
}
