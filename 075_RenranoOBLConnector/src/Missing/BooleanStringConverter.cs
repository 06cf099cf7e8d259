using System;
using System.Globalization;

namespace Renrano.OBLConnector.UI
{
    public partial class BooleanStringConverter
    {
        /// <summary>
        /// A ticked box is written to the cell as "1", a cleared one as "0", the flag values the CSV output writes.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool b && b ? "1" : "0";
        }
    }
}
