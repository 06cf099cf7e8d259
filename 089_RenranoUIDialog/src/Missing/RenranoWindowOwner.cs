using Renrano.UserControlLibrary.Resources.CustomWindow;

// In the namespace of Window, as 096's RenranoWindowExtension: its callers import System.Windows, not all of them the
// namespace of RenranoWindow.
namespace System.Windows
{
    /// <summary>
    /// SetOwnerDialog, which the dialogs' view models call on the dialog they open with the window that opens it
    /// (BatchSettingViewModel2, LayerSettingViewModel, BatchExportSettingViewModel, …); in no file of the first commit.
    /// The opened dialog is owned by that window, so it stays in front of it; without a window the owner is left as it is.
    /// </summary>
    public static class RenranoWindowOwner
    {
        public static void SetOwnerDialog(this Window dialog, RenranoWindow owner)
        {
            if (owner != null && owner != dialog)
            {
                dialog.Owner = owner;
            }
        }
    }
}
