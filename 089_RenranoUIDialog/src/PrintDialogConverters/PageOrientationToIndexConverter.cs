/*
 * Maps a selected index back to a page orientation for a binding: 1 gives Landscape, while 0, null
 * or any other index gives Portrait.
 */
using System;
using System.Globalization;
using System.Printing;
using System.Windows.Data;

namespace Renrano.UI.Dialog.PrintDialogConverters
{
    using Type = System.Type;
    public partial class PageOrientationToIndexConverter : IValueConverter
    {
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            // A null value is accepted, but a value of any other type throws.
            Int32? index = (Int32?)value;
            switch (index)
            {
                case 0:
                    return PageOrientation.Portrait;
                case 1:
                    return PageOrientation.Landscape;
                default:
                    return PageOrientation.Portrait;
            }
        }
    }
}
