/*
 * Converts between a millimetre double and a decimal in Du units for WPF bindings, using
 * UnitConverterD in both directions.
 */
using Renrano.Utility.Converter;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Renrano.UserControlLibrary
{
    public class Mm2DuConverter : IValueConverter
	{
		#region IValueConverter メンバ

		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// A null source gives a boxed int 0, not a decimal.
			if (value == null) return 0;
			return (decimal)UnitConverterD.Mm2Du((double)value);
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
		{
			// The unbox needs a boxed decimal, and the long cast truncates, so 12.7 reaches Du2Mm
			// as 12.
			return UnitConverterD.Du2Mm((long)(decimal)(value));
		}
    }
    #endregion IValueConverter メンバ
}
