using System;

namespace Renrano.Resources
{
	/// <summary>
	/// 画面の文字列リソース
	/// Captions that the dialogs bind with x:Static; each is the LM text of the current language.
	/// </summary>
	public static class Strings
	{
		public static string OK { get { return LM.GetResource(LM.String.Str_Ok); } }
		public static string CANCEL { get { return LM.GetResource(LM.String.Str_Cancel); } }
		public static string Layer { get { return LM.GetResource(LM.String.Str_Layer); } }
		public static string Diameter { get { return LM.GetResource(LM.Type.CircleDimensionType_Diameter); } }
		public static string DesignRule { get { return LM.GetResource(LM.String.Str_DesignRule); } }
		public static string DRCSetting { get { return LM.GetResource(LM.String.Str_DRCSetting); } }
		public static string RUNDRC { get { return LM.GetResource(LM.Menus.Menu_DRC); } }
		public static string RUNMRC { get { return LM.GetResource(LM.Menus.Menu_MRC); } }
	}
}
