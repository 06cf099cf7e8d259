namespace Renrano.UserControlLibrary.Resources.CustomWindow
{
    public partial class RenranoWindow
    {
        /// <summary>
        /// Message targets a dialog's view model sends to close the dialog with OK or Cancel
        /// (new MessageBase(this, RenranoWindow.OkMessageTarget)); the dialog switches on the same names.
        /// The values are the ones the panel dialog's view model sends ("OK", "Cancel").
        /// </summary>
        public const string OkMessageTarget = "OK";

        public const string CancelMessageTarget = "Cancel";
    }
}
