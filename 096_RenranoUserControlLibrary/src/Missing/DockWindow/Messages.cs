namespace Renrano.UserControlLibrary.DockWindow
{
    /// <summary>
    /// The docking framework's resource texts the controller names (its resource table is not in the first commit):
    /// the name of the floating document window's maximize button (the header template names its button so) and the
    /// text of the refused document drop.
    /// </summary>
    internal static class Messages
    {
        internal static string Message_maximizeButton => "maximizeButton";

        internal static string Message_canOnlyBeInsertedIn_DC_InsideDock => "A document can only be dropped in, inside or outside a document group.";
    }
}
