using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// Commands that windows bind their buttons and handlers to (093's certification dialog: the switch button,
    /// closing, the offline commands told apart by their parameter).
    /// </summary>
    public static class CommandSource
    {
        public static readonly RoutedUICommand PopupWindowCommand = new RoutedUICommand(nameof(PopupWindowCommand), nameof(PopupWindowCommand), typeof(CommandSource));
        public static readonly RoutedUICommand CloseWindowCommand = new RoutedUICommand(nameof(CloseWindowCommand), nameof(CloseWindowCommand), typeof(CommandSource));
        public static readonly RoutedUICommand SubCommand = new RoutedUICommand(nameof(SubCommand), nameof(SubCommand), typeof(CommandSource));
    }
}
