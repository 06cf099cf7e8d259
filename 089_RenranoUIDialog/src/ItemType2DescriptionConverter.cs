/*
 * Converts both ways between PCBItemType values and their description text. The direction is
 * chosen from the value's runtime type and the requested target type.
 */
using System;
using System.Windows;
using System.Windows.Data;
using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// ItemType2DescriptionConverterクラス
    /// </summary>
    public class ItemType2DescriptionConverter : IValueConverter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="value">変換前の値</param>
        /// <param name="target_type">変換後の型</param>
        /// <param name="parameter">パラメータ</param>
        /// <param name="culture">カルチャ</param>
        /// <returns>変換後の値</returns>
        public object Convert(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            // Null gives DependencyProperty.UnsetValue, which WPF treats as no value, so the
            // binding falls back to the fallback or default value.
            if (value is null) return DependencyProperty.UnsetValue;
            if (typeof(string).IsInstanceOfType(value))
            {
                string v = value.ToString();
                // The reverse lookup walks every entry of PCBItemType.Dictionary and returns the
                // first one whose description equals the text exactly. A string that matches no
                // entry, or a string with any other target type, throws NotImplementedException.
                if (typeof(PCBItemType).Equals(target_type))
                {
                    foreach (var item in PCBItemType.Dictionary.Values)
                    {
                        PCBItemType tmp = item;
                        if (tmp.ToDescription() == v) return tmp;
                    }
                }
                throw new NotImplementedException();

            }
            if (value is PCBItemType n) return n.ToDescription();
            return value.ToString();
        }

        /// <summary>
        /// 逆変換
        /// </summary>
        /// <param name="value">変更後のの値</param>
        /// <param name="target_type">変更前の型</param>
        /// <param name="parameter">パラメータ</param>
        /// <param name="culture">カルチャ</param>
        /// <returns>逆変換後の値</returns>
        public object ConvertBack(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            // Reusing Convert works because the target type here is the source property's type. A
            // description string coming back with target PCBItemType is looked up, and a
            // PCBItemType is turned into its description.
            return Convert(value, target_type, parameter, culture);
        }
    }
}
