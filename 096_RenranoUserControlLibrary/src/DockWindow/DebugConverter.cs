/*
 * A pass-through value converter: both directions return the value unchanged and ignore target
 * type, parameter and culture.
 */
using System;
using System.Globalization;
using System.Windows.Data;
namespace Renrano.UserControlLibrary.DockWindow {
    public class DebugConverter : IValueConverter {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture) {
            return value;
        }
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture) {
            return value;
        }
    }
}
