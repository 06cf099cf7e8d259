using System.Collections.Generic;
using static System.LM;
using Renrano.Type;

namespace Renrano.Utility.Extension
{
	/// <summary>
	/// Same layout as RCNameType_: texts are resolved once at type initialization, icons are filled
	/// in the static constructor, and unmapped values yield string.Empty. Both dictionaries cover
	/// the same four library-use checks.
	/// </summary>
	public static class FRCCheckType_
	{
		private static Dictionary<FRCCheckType, string> icon_dic;
		private static Dictionary<FRCCheckType, string> view_text_dic = new Dictionary<FRCCheckType, string>()
		{
			{ FRCCheckType.UseLocalLibrary, GetResource(Message.求640_7_ローカルライブラリ) },
			{ FRCCheckType.UseAlertLibrary, GetResource(Message.求640_8_注意ライブラリ) },
			{ FRCCheckType.UseShareLibrary, GetResource(Message.求640_9_共有ライブラリ) },
			{ FRCCheckType.UseUnApprovedLibrary, GetResource(Message.求640_10_未承認ライブラリ) },
		};

		public static string GetIconKey(this FRCCheckType type)
			=> icon_dic.ContainsKey(type) ? icon_dic[type] : string.Empty;
		public static string GetViewText(this FRCCheckType type)
			=> view_text_dic.ContainsKey(type) ? view_text_dic[type] : string.Empty;

		static FRCCheckType_()
		{
			icon_dic = new Dictionary<FRCCheckType, string>()
			{
				{ FRCCheckType.UseLocalLibrary, "GEA_USED_LOCAL_LIBRARY_CIRCLE_DRAWING_IMAGE" },
				{ FRCCheckType.UseAlertLibrary, "GEA_USED_ALLERT_LIBRARY_CIRCLE_DRAWING_IMAGE" },
				{ FRCCheckType.UseShareLibrary, "GEA_USED_SHARED_LIBRARY_CIRCLE_DRAWING_IMAGE" },
				{ FRCCheckType.UseUnApprovedLibrary, "GEA_USED_UNCHECKED_LIBRARY_CIRCLE_DRAWING_IMAGE" },
			};
		}
	}
}
