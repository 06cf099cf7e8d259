using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace Renrano.Utility.BindingConverter
{
    /// <summary>
    /// A value converter that XAML can also create inline as a markup extension; the extension
    /// gives the converter itself.
    /// </summary>
    public abstract class MarkupConverter : System.Windows.Markup.MarkupExtension, IValueConverter
    {
        protected abstract object Convert(object value, System.Type targetType, object parameter, CultureInfo culture);

        protected abstract object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture);

        public override object ProvideValue(IServiceProvider serviceProvider) => this;

        object IValueConverter.Convert(object value, System.Type targetType, object parameter, CultureInfo culture) => Convert(value, targetType, parameter, culture);

        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture) => ConvertBack(value, targetType, parameter, culture);
    }
}
