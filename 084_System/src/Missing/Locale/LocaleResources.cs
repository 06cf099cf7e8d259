using System;

namespace Renrano.Resources.Locale
{
	/// <summary>
	/// コントロールの文字列リソース
	/// Captions of the layer tree list that it binds with x:Static.
	/// </summary>
	public static class LocaleResources
	{
		public static string GetString_Control_HideEmptyLayer { get { return "空の層を隠す"; } }
		public static string GetString_Control_ApplyCurrentLayer { get { return "作業層に適用"; } }
		public static string GetString_Control_LayerName { get { return "層名"; } }
		public static string GetString_Control_LayerType { get { return LM.GetResource(LM.String.Str_LayerType); } }
	}
}
