namespace Renrano.UI.Dialog.ImportDialog
{
    /// <summary>
    /// Message targets SetGerberDetailSettingViewModel sends to its window (in no file of the first commit): OK and
    /// Cancel of the Gerber format setting.
    /// </summary>
    internal static class MessageKind
    {
        public const string SetGerberOK = nameof(SetGerberOK);
        public const string SetGerberCancel = nameof(SetGerberCancel);
    }
}
