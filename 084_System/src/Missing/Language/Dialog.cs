namespace Renrano.Resources.Language
{
	/// <summary>
	/// ダイアログの文字列リソース
	/// Layer names that the design converter writes to and matches in its layer assignment CSV:
	/// the fixed layers -1, 0, 1 and 255, and the prefix of the numbered inner layers.
	/// </summary>
	public static class Dialog
	{
		public static string Layer_ElecDim { get { return "ElecDim"; } }
		public static string Layer_EtchDim { get { return "EtchDim"; } }
		public static string Layer_Construct { get { return "Construct"; } }
		public static string Layer_All { get { return "All"; } }
		public static string Layer_Inner { get { return "Inner"; } }
	}
}
