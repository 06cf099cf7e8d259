/*
 * Converts between millimetres and a unit named by the binding's ConverterParameter, matched
 * against the names of UnitType's mm, mil and inch members. Convert and ConvertBack parse the
 * value's text as a double and hand it to Mm2SomeUnit or SomeUnit2Mm. Those methods pick a
 * UnitConverterD call by exact string comparison and pass most results through Floor.
 */
using Renrano.Type;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using System;
using System.Globalization;
using System.Windows.Data;

namespace Renrano.UserControlLibrary
{
	public class Mm2SomeUnitConverter : IValueConverter
	{
		#region IValueConverter メンバ

		public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
		{
			// Parsing uses the current thread culture, not the culture argument, and throws on
			// text that isn't a number.
			var val = double.Parse(value.ToString()!);
			var paramString = parameter.ToString()!;

			return Mm2SomeUnit(paramString, val);
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
		{
			double outVal;
			// In this direction, text that can't be parsed is treated as 0 instead of throwing.
			try
			{
				outVal = double.Parse(value.ToString()!);
			}
			catch (Exception)
			{
				outVal = 0;
			}
			var paramString = parameter.ToString()!;

			return SomeUnit2Mm(paramString, outVal);
		}

		public double Mm2SomeUnit(string stringUnit, double val)
		{
			// A unit string that matches no branch leaves 0, so the result is Floor of 0.
			double outVal = 0;

			if (stringUnit == UnitType.mm.ToString())
			{
				outVal = val;
			}
			else if (stringUnit == UnitType.mil.ToString())
			{
				outVal = UnitConverterD.Mm2Mil(val);
			}
			else if (stringUnit == UnitType.inch.ToString())
			{
				// Inch returns here and skips the Floor below, so it keeps its fraction.
				return UnitConverterD.Mm2Inch(val);
			}

			// Floor is applied to the converted mm and mil values. For example, mm to mil uses about 39.37 mil
			// per mm, so 1 mm gives 39.37 before rounding down.
			return outVal.Floor();
		}

		public double SomeUnit2Mm(string stringUnit, double val)
		{
			double outVal = 0;

			if (stringUnit == UnitType.mm.ToString())
			{
				outVal = val;
			}
			else if (stringUnit == UnitType.mil.ToString())
			{
				outVal = UnitConverterD.Mil2Mm(val);
			}
			else if (stringUnit == UnitType.inch.ToString())
			{
				outVal = UnitConverterD.Inch2Mm(val);
			}

			// Here every matched unit, inch included, goes through Floor.
			return outVal.Floor();
		}
		#endregion IValueConverter メンバ
	}
}
