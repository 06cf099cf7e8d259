/*
 * Maps a selected colour index back to a colour enum for a binding. Indexes 0, 1 and 2 become full
 * colour, grayscale and monochrome, either as PrinterSettingData.PrintColorType or as OutputColor,
 * depending on the requested target type. Any other index or target type returns
 * DependencyProperty.UnsetValue, which leaves the bound source unchanged.
 */
using System;
using System.Globalization;
using System.Printing;
using System.Windows;
using System.Windows.Data;
using Renrano.Data;

namespace Renrano.UI.Dialog.PrintDialogConverters
{
    using Type = System.Type;
    public partial class OutputColorToIndexConverter : IValueConverter
    {
        public Object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
        {
            if (targetType == typeof(PrinterSettingData.PrintColorType))
            {
                // Unboxing requires value to be a boxed int; anything else throws.
                switch ((int)value)
                {
                    case 0:
                        return PrinterSettingData.PrintColorType.FullColor;
                    case 1:
                        return PrinterSettingData.PrintColorType.Grayscale;
                    case 2:
                        return PrinterSettingData.PrintColorType.Monochrome;
                }
            }

            if (targetType == typeof(OutputColor))
            {

                switch ((int)value)
                {
                    case 0:
                        return OutputColor.Color;
                    case 1:
                        return OutputColor.Grayscale;
                    case 2:
                        return OutputColor.Monochrome;
                }
            }

            return DependencyProperty.UnsetValue;
        }


    }
}
