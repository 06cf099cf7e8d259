namespace Renrano.Utility.Dialog
{
    public partial class MessageDialog
    {
        /// <summary>
        /// The command parameter of a dialog's Cancel button (093's licence update dialog tells it from its other
        /// commands by this text).
        /// </summary>
        public const string Result_Cancel = "Cancel";
    }
}
