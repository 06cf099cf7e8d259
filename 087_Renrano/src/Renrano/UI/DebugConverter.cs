/*
 * Passes binding values through unchanged in both directions, ignoring the target type, parameter
 * and culture.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace Renrano.UI
{
  public class DebugConverter : IValueConverter
  {
    public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
    {
      return value;
    }

    public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
    {
      return value;
    }
  }
}
