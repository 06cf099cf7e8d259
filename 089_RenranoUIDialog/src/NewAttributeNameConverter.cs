/*
 * Maps attribute names to their display names through DefinitionedAttribute, and maps two specific
 * names back to export view names.
 */
using System;
using System.Windows;
using System.Windows.Data;

using Renrano.Type;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 新しい属性変更時の表示を新しい名前に変更するコンバータ
    /// </summary>
    public class NewAttributeNameConverter : IValueConverter
    {
        /// <summary>
        /// Usable from code without a binding: the name is first turned into its export form, and
        /// that form is then turned into its view name.
        /// </summary>
        public static string Convert(string str)
        {
            str = global::Renrano.Type.DefinitionedAttribute.ConvertAttributeNameToExport(str);
            return global::Renrano.Type.DefinitionedAttribute.ToViewName(str);
        }

        public object Convert(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            return Convert(value.ToStringOrNull());
        }

        public object ConvertBack(object value, System.Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            // The string form is compared with NoMount and with MechanismElement, and the view
            // name of ExportBom or ExportNet is returned. Any other value goes back unchanged.
            if (value.ToStringOrNull() == DefinitionedAttribute.NoMount.ToString()) return DefinitionedAttribute.ExportBom.ViewName;
            if (value.ToStringOrNull() == DefinitionedAttribute.MechanismElement.ToString()) return DefinitionedAttribute.ExportNet.ViewName;
            return value;
        }
    }
}
