namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Targets of the messages between a dialog and its view model; callers send and switch on nameof(MessageTargets.X).
    /// </summary>
    public enum MessageTargets
    {
        CloseDialog,
        DialogCancel,
        // The empty set of existing attribute names that the display attribute dialog's view model announces.
        ExistAttributes,
    }
}
