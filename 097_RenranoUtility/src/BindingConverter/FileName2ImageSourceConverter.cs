/*
 * Turns a file name into the icon registered for its extension, as a WPF BitmapSource. It gets the
 * Icon from IconHandler.IconFromExtension and converts its handle with
 * Imaging.CreateBitmapSourceFromHIcon. A name with no extension, or an extension with no icon,
 * yields UnsetValue so the binding uses its fallback. ConvertBack is not supported.
 */
using IconHandler;
using Renrano.Utility.Extension;
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Data;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace Renrano.Utility.BindingConverter
{
    [ValueConversion(typeof(String), typeof(System.Windows.Media.ImageSource))]
    public class FileName2ImageSourceConverter : IValueConverter
    {
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Only the extension is used, so any two names ending in ".txt" give the same icon. A
            // null value becomes an empty string, has no extension and returns UnsetValue.
            var ext = Path.GetExtension(value.ToStringOrEmpty());
            if (ext.IsEmpty())
                return DependencyProperty.UnsetValue;

            Icon icon = null;

            switch (parameter.ToStringOrEmpty())
            {
                case "Small":
                    icon = IconHandler.IconHandler.IconFromExtension(ext, IconSize.Large);
                    break;

                case "Large":
                    icon = IconHandler.IconHandler.IconFromExtension(ext, IconSize.Large);
                    break;

                default:
                    icon = IconHandler.IconHandler.IconFromExtension(ext, IconSize.Large);
                    break;
            }

            // A null icon means the lookup found nothing for this extension.
            if(icon != null)
            {
                // The source rectangle spans the icon's own Width and Height, so the bitmap keeps
                // the icon's full pixel size.
                return Imaging.CreateBitmapSourceFromHIcon(
                                         icon.Handle,
                                         new System.Windows.Int32Rect(0, 0, icon.Width, icon.Height),
                                         BitmapSizeOptions.FromEmptyOptions());
            }

            return DependencyProperty.UnsetValue;
        }

       public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
