/*
 * One-way converter that shows a length stored in du as text in the unit currently chosen in the
 * configuration, formatted by a string-table pattern.
 */
using System;
using System.Windows.Data;

using Renrano.Data.Serialize.Config;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// DuToTextWithCurrentUnitConverter クラス
    /// </summary>
    public class DuToTextWithCurrentUnitConverter : IValueConverter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="value">数値(du)</param>
        /// <param name="target_type">typeof(string)</param>
        /// <returns>mm などの単位付き文字列</returns>
        public object Convert(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            // Any value whose string form does not parse as a double, including null, is handed
            // back untouched.
            if (double.TryParse(value.ToStringOrEmpty(), out double du))
            {
                // With no unit selected, millimetres are used. The same unit goes into both the
                // conversion and the pattern, so the number and its label always agree.
                UnitType unit = AbstractConfig.UnitType.SelectedUnitType ?? UnitType.mm;
                return StringTable.GetString(160467).F(
                    UnitConverterD.Du2SomeUnit(unit, du), unit);
            }
            return value;
        }

        /// <summary>
        /// 逆変換
        /// </summary>
        public object ConvertBack(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only the display direction exists; a binding that tries to write back ends here.
            throw new NotSupportedException();
        }
    }
}
