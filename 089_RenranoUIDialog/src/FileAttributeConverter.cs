/*
 * Turns a file attribute value into caption text. Only "Remote" yields text: the localized
 * remote-attribute message, framed by newlines. Any other value, null included, yields an empty
 * string.
 */
using Renrano.Utility.Extension;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Renrano.UI.Dialog
{
    public class FileAttributeConverter:IValueConverter
    {
        public object Convert(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            string str=string.Empty;
            switch(value.ToStringOrEmpty())
            {
                case "Remote":
                    // A newline is placed on each side of the localized message.
                    str="\n"+Renrano_.Message(LM.String.FileAttribute_Remote)+"\n";
                    break;
            }

            return str;
        }


        public object ConvertBack(object value, System.Type target_type, object parameter, CultureInfo culture)
        {
            // This converter is display-only, so binding back throws.
            throw new NotSupportedException();
        }
    }
}
