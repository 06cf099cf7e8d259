namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Names of the requests a dialog sends on the application messenger for a listener to answer in place
    /// (nameof(ListenMessages.X) is the message target): the attribute selection dialog asks for the netlist's
    /// attribute names this way.
    /// </summary>
    public enum ListenMessages
    {
        REPLY_DIALOG_NETLIST_ATTRIBUTE_NAMES,
    }
}
