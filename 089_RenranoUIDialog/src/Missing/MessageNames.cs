namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Targets that the CCM duplicate-name view model sends to its dialog (new MessageBase(this, MessageNames.X)); the dialog
    /// switches on "OK" and "Cancel", so each target is its own name.
    /// </summary>
    public static class MessageNames
    {
        public const string OK = nameof(OK);
        public const string Cancel = nameof(Cancel);
    }
}
