namespace Renrano.Resources.Properties
{
	/// <summary>
	/// Invariant command parameters: the names the start page's beginner tabs send with
	/// SelectedBeginnerTabCommand (each one answers its own name; they are not shown).
	/// </summary>
	public static class Command
	{
		public static string beginner { get { return "beginner"; } }
		public static string tutorial { get { return "tutorial"; } }
		public static string expert { get { return "expert"; } }
	}
}
