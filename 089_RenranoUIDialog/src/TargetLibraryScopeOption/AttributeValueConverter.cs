/*
 * A one-way WPF value converter: it shows a TargetLibraryViewItem's attribute value for the column
 * whose ColumnKey2 is passed as the converter parameter, and gives an empty string for any other
 * input.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;

namespace Renrano.UI.Dialog.TargetLibraryScopeOption
{
    using Type = System.Type;
    public class AttributeValueConverter : IValueConverter
    {
        object IValueConverter.Convert(object values, Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            if( !(values is TargetLibraryViewItem target_library) ||
                !(parameter is ColumnKey2 column) )
            {
                return string.Empty;
            }

            return target_library.GetAttributeValue(column, this._cache);
        }

        object IValueConverter.ConvertBack(object value, Type target_types, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// One cache for every conversion through this converter instance, passed to each item's
        /// attribute lookup.
        /// </summary>
        private Dictionary<string, string> _cache = new Dictionary<string, string>();
    }
}
