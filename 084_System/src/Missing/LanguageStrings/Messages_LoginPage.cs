namespace Renrano.Resources.LanguageStrings
{
	/// <summary>
	/// ログインページの文字列リソース
	/// </summary>
	public static class Messages_LoginPage
	{
		/// <summary>
		/// Caption of the message box; {0} is the caption type (Error, Warning, ...) or empty.
		/// </summary>
		public static string Message_LoginPage_Info_Prefix { get { return "Renrano {0}"; } }
	}
}
