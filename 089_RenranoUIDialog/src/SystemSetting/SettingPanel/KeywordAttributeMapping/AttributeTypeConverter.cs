/*
 * Turns a keyword-mapping attribute type into its localized label for display. Reference, User and
 * Obl each map to their own message. Any other enum member goes to the default branch, which calls
 * the debug break hook and yields an empty string, and a non-enum input also yields an empty
 * string. Reverse conversion is not supported and throws.
 */
using System;
using System.Text;
using Renrano.UI;
using System.Globalization;
using System.Windows.Data;
using Renrano.Data;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel.KeywordAttributeMapping
{
    using Type = System.Type;
	public class AttributeTypeConverter : IValueConverter
	{
		object IValueConverter.Convert ( object values, Type target_type, object parameter, CultureInfo culture )
		{
			if ( values is KeywordAttributePair.AttributeType enum_value )
			{
				switch ( enum_value )
				{
					case KeywordAttributePair.AttributeType.Reference:
						return System.Renrano_.Message ( LM.String.KeywordAttributeMapping_AddDialog_AttributeType_Reference );

					case KeywordAttributePair.AttributeType.User:
						return System.Renrano_.Message ( LM.String.KeywordAttributeMapping_AddDialog_AttributeType_User );

					case KeywordAttributePair.AttributeType.Obl:
						return System.Renrano_.Message ( LM.String.KeywordAttributeMapping_AddDialog_AttributeType_Obl );

					default:
						Renrano.Utility.Debug.Setting.Break ();
						return string.Empty;
				}
			}

			return string.Empty;
		}

		object IValueConverter.ConvertBack ( object value, Type target_types, object parameter, CultureInfo culture ) { throw new NotSupportedException (); }
	}
}
