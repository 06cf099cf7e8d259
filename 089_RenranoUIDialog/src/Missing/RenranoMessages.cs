using System.Windows;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Targets a dialog's view model (or its rows) sends to the dialog on their messenger: hide the dialog while a
    /// nested dialog is shown, show it again, close it without a result, close it with the result true.
    /// </summary>
    public static class RenranoMessages
    {
        public const string Hide = nameof(Hide);
        public const string Unhide = nameof(Unhide);
        public const string ExitSelf = nameof(ExitSelf);
        public const string Completed = nameof(Completed);
    }

    public static class WindowUnhideExtension
    {
        /// <summary>
        /// Shows again a window that Hide() took off the screen (a modal dialog keeps its ShowDialog running meanwhile).
        /// </summary>
        public static void Unhide(this Window window)
        {
            window.Visibility = Visibility.Visible;
        }
    }

    public partial class PCBUpdatePanelViewModels
    {
        // The update list's view model and rows send these; PCBUpdatePanelListDialog hides itself while a row picks its
        // replacement file, and closes on OK (with the result true) or Cancel.
        const string message_pcb_update_panel_dialog_viewmodel_set_replace_path_start = RenranoMessages.Hide;
        const string message_pcb_update_panel_dialog_viewmodel_set_replace_path_end = RenranoMessages.Unhide;
        const string message_pcb_update_panel_dialog_viewmodel_update_item_replace_ok = RenranoMessages.Completed;
        const string message_pcb_update_panel_dialog_viewmodel_update_item_replace_cancel = RenranoMessages.ExitSelf;
    }
}
