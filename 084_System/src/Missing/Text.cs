namespace Renrano.Resources
{
	/// <summary>
	/// ファイルパスの文字列リソース
	/// Paths of the lock files that ApplicationLock keeps beside a database file.
	/// </summary>
	public static class Text
	{
		/// <summary>
		/// Lock file of a database in use (shared by the sessions that access it).
		/// </summary>
		public static string UsedFiles__path_(string path)
		{
			return string.Format("{0}.used", path);
		}

		/// <summary>
		/// Lock file of a database being migrated to the current version.
		/// </summary>
		public static string UserFiles__path_(string path)
		{
			return string.Format("{0}.migrate", path);
		}
	}
}
