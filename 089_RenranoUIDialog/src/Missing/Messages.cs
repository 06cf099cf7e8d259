namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Targets the capture dialog's view model sends to its dialog. The dialog closes without a result on the target
    /// StringTable #35421 and accepts on #35422, so cancelling sends the former.
    /// </summary>
    internal static class Messages
    {
        public static string CancelCaptureDialogView => StringTable.GetString(35421);
    }
}
