/*
 * Gathers command identifiers in one static class: four fields that pass on WPF's built-in
 * clipboard and delete commands, and a set of string keywords for operations on the selected
 * objects. Nothing here runs; other code only reads these fields and constants.
 */
using System.Windows.Input;


namespace Renrano.Utility
{
	// コマンド
	public class Commands
	{
        #region フィールド

		/// <summary>
		/// Each field holds the same object as the ApplicationCommands member it is set from, so
		/// bindings and handlers keyed on either name meet the same routed command.
		/// </summary>
		public static readonly RoutedUICommand Copy   = ApplicationCommands.Copy;
		public static readonly RoutedUICommand Paste  = ApplicationCommands.Paste;
		public static readonly RoutedUICommand Cut    = ApplicationCommands.Cut;
		public static readonly RoutedUICommand Delete = ApplicationCommands.Delete;
		#endregion
		// The command keywords the PCB commands (062) look their detail commands up by and record in the command log;
		// each is its own text.
		public const string SetSelectedObjectsLengthDimensionType = "SetSelectedObjectsLengthDimensionType";
		public const string SetSelectedObjectsLineThickness = "SetSelectedObjectsLineThickness";
		public const string SetSelectedObjectsLineType = "SetSelectedObjectsLineType";
		public const string SetSelectedObjectsLowerTolerance = "SetSelectedObjectsLowerTolerance";
		/// <summary>
		/// The value is the identifier spelled exactly as written. Changing the text changes the
		/// keyword other code compares against, while renaming only the constant does not.
		/// </summary>
		public const string SetSelectedObjectsMinusTolrerance = "SetSelectedObjectsMinusTolrerance";
		public const string SetSelectedObjectsMirror = "SetSelectedObjectsMirror";
		public const string SetSelectedObjectsNetName = "SetSelectedObjectsNetName";
		public const string SetSelectedObjectsOctagonPadToPadStack = "SetSelectedObjectsOctagonPadToPadStack";
		public const string SetSelectedObjectsOutlineThickness = "SetSelectedObjectsOutlineThickness";
		public const string SetSelectedObjectsOvalDrillToPadStack = "SetSelectedObjectsOvalDrillToPadStack";
		public const string SetSelectedObjectsOvalPadToPadStack = "SetSelectedObjectsOvalPadToPadStack";
		public const string SetSelectedObjectsPadDimensionType = "SetSelectedObjectsPadDimensionType";
		public const string SetSelectedObjectsPadNo = "SetSelectedObjectsPadNo";
		
	}
}
