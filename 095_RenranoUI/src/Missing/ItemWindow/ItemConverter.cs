using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;

namespace Renrano.UI.Window
{
    /// <summary>
    /// The schematic item list's cell background (its column template names it as view:ItemConverter): a row color
    /// (WPF or drawing color, or a color text) becomes its brush; anything else leaves the cell transparent.
    /// </summary>
    public class ItemConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case Color color: return new SolidColorBrush(color);
                case System.Drawing.Color color: return new SolidColorBrush(Color.FromArgb(color.A, color.R, color.G, color.B));
                case string text when !string.IsNullOrEmpty(text):
                    try { return new BrushConverter().ConvertFromString(text); }
                    catch (FormatException) { return Brushes.Transparent; }
                default: return Brushes.Transparent;
            }
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
