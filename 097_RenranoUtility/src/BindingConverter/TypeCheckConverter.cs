/*
 * Returns true when the bound value's runtime type name equals the parameter text, and false
 * otherwise, including when either is null.
 */
using System;
using System.Windows.Data;
using System.Globalization;

namespace Renrano.Utility.BindingConverter
{
    public class TypeCheckConverter : IValueConverter
    {
        public object Convert(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            if (value == null || parameter == null)
                return false;

            String ClassTypeName = parameter.ToString();

            // Only the short Name is compared, with no namespace. An instance of a derived class
            // does not match its base class name.
            if (value.GetType().Name == ClassTypeName)
                return true;

            return false;
        }

        public object ConvertBack(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
