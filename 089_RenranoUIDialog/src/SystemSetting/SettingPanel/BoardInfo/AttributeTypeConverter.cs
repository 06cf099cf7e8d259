/*
 * Board-attribute type converter part whose reverse conversion, from view back to source, is not
 * supported and always throws.
 */
using System;

using System.Globalization;
using System.Windows.Data;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.BoardInfo
{
    using Type = System.Type;
	public partial class AttributeTypeConverter : IValueConverter
	{
		object IValueConverter.ConvertBack ( object value, Type target_types, object parameter, CultureInfo culture )
		{ throw new NotSupportedException (); }
	}
}
