/*
 * Supplies display data for FRCCheckType values from two static tables: a localized view text
 * fetched through GetResource, and an icon key string. Each lookup returns an empty string for a
 * value not in its table.
 */
using System.Collections.Generic;
using static System.LM;
using Renrano.Type;

namespace Renrano.Utility.Extension
{
	public static class FRCCheckType_
	{
		/// <summary>
		/// Assigned in the static constructor, which runs after the view_text_dic initializer, so
		/// both tables exist before either extension method is first called.
		/// </summary>
		private static Dictionary<FRCCheckType, string> icon_dic;
		/// <summary>
		/// The texts are resolved once, at type initialization, and stored; later lookups do not
		/// call GetResource again.
		/// </summary>
		private static Dictionary<FRCCheckType, string> view_text_dic = new Dictionary<FRCCheckType, string>()
		{
			{ FRCCheckType.UseLocalLibrary, GetResource(System.LM.Type.FRCCheckType_UseLocalLibrary) },
			{ FRCCheckType.UseAlertLibrary, GetResource(System.LM.Type.FRCCheckType_UseAlertLibrary) },
			{ FRCCheckType.UseShareLibrary, GetResource(System.LM.Type.FRCCheckType_UseShareLibrary) },
			{ FRCCheckType.UseUnApprovedLibrary, GetResource(System.LM.Type.FRCCheckType_UseUnApprovedLibrary) },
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
