using System.Windows.Input;


namespace Renrano.Utility
{
	// コマンド
	public class Commands
	{
        #region フィールド

		/// <summary>
		/// Same instances as ApplicationCommands, so bindings on either name match.
		/// </summary>
		public static readonly RoutedUICommand Copy   = ApplicationCommands.Copy;
		public static readonly RoutedUICommand Paste  = ApplicationCommands.Paste;
		public static readonly RoutedUICommand Cut    = ApplicationCommands.Cut;
		public static readonly RoutedUICommand Delete = ApplicationCommands.Delete;
		#endregion
		
	}
}
