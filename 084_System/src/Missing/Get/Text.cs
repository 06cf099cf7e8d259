namespace Renrano.Resources.Get
{
	/// <summary>
	/// 文字列リソース
	/// </summary>
	public static class Text
	{
		/// <summary>
		/// Shown for a key binding with no key.
		/// </summary>
		public static string Yuuki240 { get { return "None"; } }
	}
}
