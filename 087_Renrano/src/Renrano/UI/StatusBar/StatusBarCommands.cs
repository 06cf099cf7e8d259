/*
 * Declares two static routed commands for opening the grid and snap setting dialogs, both owned by
 * this class.
 */
using System.Windows.Input;

namespace Renrano.UI.StatusBar
{
    public static class StatusBarCommands
    {
        /// <summary>
        /// Each command's name is looked up once from resource strings by numeric id, when the
        /// class is first initialized.
        /// </summary>
        public static readonly RoutedCommand ShowGridSettingDialogCommand =
            new RoutedCommand(ResourceStrings.GetResourceString(30354), typeof(StatusBarCommands));

        public static readonly RoutedCommand ShowSnapSettingDialogCommand =
            new RoutedCommand(ResourceStrings.GetResourceString(30456), typeof(StatusBarCommands));
    }
}
