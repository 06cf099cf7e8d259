namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The messages CSiEDAConvertDesignDialog listens for (in no file of the first commit): the view model's
    /// Cancel sends CancelToken, on which the dialog closes.
    /// </summary>
    public partial class CSiEDAConvertDesignDialogViewModel
    {
        public const string OKToken = "OK";
        public const string CancelToken = "Cancel";
    }
}
