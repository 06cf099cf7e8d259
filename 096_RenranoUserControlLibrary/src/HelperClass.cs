/*
 * Provides an attached string "Tag" property on Helper and two one-way value converters. One
 * converter tests whether a comma- or pipe-separated tag list contains the converter parameter.
 * The other turns an item container into its 1-based position in its ItemsControl as a string.
 * Both ConvertBack methods return UnsetValue.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Controls;
using Renrano.Utility.Extension;


namespace Renrano.UserControlLibrary
{
    public static class Helper
    {
        public static string GetTag(DependencyObject d)
        {
            return (string)d.GetValue(TagProperty);
        }

        public static void SetTag(DependencyObject d, string value)
        {
            d.SetValue(TagProperty, value);
        }
        /// <summary>
        /// Registered as attached, with a null default, so any element can carry a tag string
        /// through GetTag and SetTag.
        /// </summary>
        public static readonly DependencyProperty TagProperty =
            DependencyProperty.RegisterAttached("Tag", typeof(string), typeof(Helper), new PropertyMetadata(null));
    }

    public class HelperTagContainsConverter : IValueConverter
    {

        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            // Example: value "a,b|c" with parameter "b" gives true. The parts are not trimmed, so
            // "a, b" with parameter "b" gives false, because the part is " b".
            return value.ToStringOrEmpty()
                .Split(new[] { ',', '|' })
                .Contains(parameter.ToStringOrEmpty());
        }

        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }
    }

    public class ItemsSourceToIndexConverter : IValueConverter
    {
        public object Convert(object value, System.Type TargetType, object parameter, CultureInfo culture)
        {
            // A non-element, an element without a DataContext, or one that is not an item
            // container all give UnsetValue.
            if(!(value is FrameworkElement obj))
                return DependencyProperty.UnsetValue;
            if (obj.DataContext == null)
                return DependencyProperty.UnsetValue;
            var con = ItemsControl.ItemsControlFromItemContainer(obj);
            if (con == null) return DependencyProperty.UnsetValue;

            // Example: the third row's container gives "3". A container the generator does not
            // know gives index -1, which becomes "0".
            return (con.ItemContainerGenerator.IndexFromContainer(obj) + 1).ToString();
        }
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            return DependencyProperty.UnsetValue;
        }
    }
}
