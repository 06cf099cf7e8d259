/*
 * Holds one static RoutedCommand per docking action. Each is created once when the type
 * initializes, is owned by DockCommands, and takes its name from the value hd.bxh returns for its
 * number.
 */
using System.Windows.Input;

namespace Renrano.UserControlLibrary.DockWindow;

public static class DockCommands
{
	/// <summary>
	/// WPF command bindings match on this instance, not on its name, so XAML and handlers must
	/// reference the field itself.
	/// </summary>
	public static readonly RoutedCommand CloseViewCommand = new RoutedCommand(hd.bxh(91801), typeof(DockCommands));

	public static readonly RoutedCommand CloseViewGroupCommand = new RoutedCommand(hd.bxh(91791), typeof(DockCommands));

	public static readonly RoutedCommand CloseAllDocumentCommand = new RoutedCommand(hd.bxh(91838), typeof(DockCommands));

	public static readonly RoutedCommand DockViewCommand = new RoutedCommand(hd.bxh(91823), typeof(DockCommands));

	public static readonly RoutedCommand DockRibbonViewCommand = new RoutedCommand(hd.bxh(91812), typeof(DockCommands));

	public static readonly RoutedCommand GroupToggleHideCommand = new RoutedCommand(hd.bxh(91863), typeof(DockCommands));

	public static readonly RoutedCommand SelectViewCommand = new RoutedCommand(hd.bxh(91847), typeof(DockCommands));

	/// <summary>
	/// The two move commands are separate instances, so a binding for one direction never handles
	/// the other.
	/// </summary>
	public static readonly RoutedCommand MoveRightViewCommand = new RoutedCommand(hd.bxh(91899), typeof(DockCommands));

	public static readonly RoutedCommand MoveLeftViewCommand = new RoutedCommand(hd.bxh(91885), typeof(DockCommands));
}
