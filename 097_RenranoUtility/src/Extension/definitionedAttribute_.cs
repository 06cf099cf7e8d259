/*
 * Extension methods that classify DefinitionedAttribute values and filter attribute names. Frame
 * membership is an EqualsAny test over seven fixed values, library necessity is a lookup of the
 * enum's string form, and revision names are picked out with an anchored regex.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Renrano.Type;

namespace Renrano.Utility.Extension
{
	public static class DefinitionedAttribute_
	{
		public static bool IsFrameAttribute(this DefinitionedAttribute type)
			=> type.EqualsAny(
				DefinitionedAttribute.Frame_SheetName,
				DefinitionedAttribute.Frame_DirectoryAndSheetName,
				DefinitionedAttribute.Frame_ProjectName,
				DefinitionedAttribute.Frame_SheetNo,
				DefinitionedAttribute.Frame_UpdateDate,
				DefinitionedAttribute.Frame_PrintDate,
				DefinitionedAttribute.Frame_MaxSheetNo);

		/// <summary>
		/// The value is matched by its ToString() form against NecessaryAttributesForLibrary, so
		/// that collection must hold the same spelling ToString() produces.
		/// </summary>
		public static bool IsNecessaryAttributesForLibrary(this DefinitionedAttribute type)
			=> DefinitionedAttribute.NecessaryAttributesForLibrary.Contains(type.ToString());

		/// <summary>
		/// リビジョン系の属性を取得する
		/// リビジョン, リビジョン日付, リビジョン_<任意の文字列>
		/// </summary>
		public static string[] GetRevisionAttributeName(this IEnumerable<string> attribute_names)
		{
			// Anchored at both ends, so a name such as 'リビジョン2' does not match, while 'リビジョン_'
			// with an empty suffix does; a new Regex is built on each call.
			var regex = new Regex(@"^(?:リビジョン|リビジョン日付|リビジョン_.*)$");
			return attribute_names.Where((a) => regex.IsMatch(a)).ToArray();
		}
	}
}
