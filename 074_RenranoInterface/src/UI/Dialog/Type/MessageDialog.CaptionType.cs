namespace Renrano.Interface.UI.Dialog.Type
{
    /// <summary>
    /// メッセージダイアログのキャプション
    /// </summary>
    public enum MessageDialog_CaptionType
    {
        /// <summary>
        /// Question is 0 and None is 3, so an unset caption reads as Question, not None.
        /// </summary>
        Question,
        Error,
        Warning,
        None,
        // A finished-notice caption that the dialog callers name (059, 089).
        OK
    }
}
