/*
 * Convert adds the converter parameter, parsed as a number, to the bound value, and ConvertBack
 * subtracts it, so a two-way binding round-trips. The numeric type is chosen by targetType: int,
 * uint, long, ulong, float, double or decimal. Any other target type returns the value unchanged.
 * A failed cast or parse also returns the value unchanged, after breaking into a debugger if one
 * is attached.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Data;

namespace Renrano.Utility.BindingConverter
{
    public class CalcAdditionConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                // The value is unboxed with a direct cast, so it must already be boxed as exactly
                // the chosen type. Example: value 3 (int), target int, parameter "2" gives 5. A
                // boxed int with a double target throws InvalidCastException and lands in the
                // catch.
                if (typeof(int).Equals(targetType))
                {
                    return (int)value +
                        int.Parse(parameter.ToString());
                }
                else if (typeof(uint).Equals(targetType))
                {
                    return (uint)value +
                        uint.Parse(parameter.ToString());
                }
                else if (typeof(long).Equals(targetType))
                {
                    return (long)value +
                        long.Parse(parameter.ToString());
                }
                else if (typeof(ulong).Equals(targetType))
                {
                    return (ulong)value +
                        ulong.Parse(parameter.ToString());
                }
                else if (typeof(float).Equals(targetType))
                {
                    // float, double and decimal parsing uses the current thread culture rather
                    // than the culture argument. As a result, a parameter such as "0.5" is read by
                    // the current culture's decimal separator.
                    return (float)value +
                        float.Parse(parameter.ToString());
                }
                else if (typeof(double).Equals(targetType))
                {
                    return (double)value +
                        double.Parse(parameter.ToString());
                }
                else if (typeof(decimal).Equals(targetType))
                {
                    return (decimal)value +
                        decimal.Parse(parameter.ToString());
                }
            }
            catch (Exception)
            {
                // The break only pauses an attached debugger; without one, execution goes straight
                // on to return the input unchanged.
                if (Debugger.IsAttached)
                    Debugger.Break();
                return value;
            }

            return value;
        }

        /// <summary>
        /// Here targetType is the source property's type, so the subtraction runs in that type.
        /// Example: target value 5, parameter "2", int source gives 3, undoing Convert.
        /// </summary>
        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            try
            {
                if (typeof(int).Equals(targetType))
                {
                    return (int)value -
                        int.Parse(parameter.ToString());
                }
                else if (typeof(uint).Equals(targetType))
                {
                    return (uint)value -
                        uint.Parse(parameter.ToString());
                }
                else if (typeof(long).Equals(targetType))
                {
                    return (long)value -
                        long.Parse(parameter.ToString());
                }
                else if (typeof(ulong).Equals(targetType))
                {
                    return (ulong)value -
                        ulong.Parse(parameter.ToString());
                }
                else if (typeof(float).Equals(targetType))
                {
                    return (float)value -
                        float.Parse(parameter.ToString());
                }
                else if (typeof(double).Equals(targetType))
                {
                    return (double)value -
                        double.Parse(parameter.ToString());
                }
                else if (typeof(decimal).Equals(targetType))
                {
                    return (decimal)value -
                        decimal.Parse(parameter.ToString());
                }
            }
            catch (Exception)
            {
                if (Debugger.IsAttached)
                    Debugger.Break();
                return value;
            }


            // Reached when targetType is none of the listed numeric types.
            return value;
        }
    }
}
