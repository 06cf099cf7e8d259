/// <summary>
/// Invariant texts of the main frame commands: the dialog option that keeps the dialog's own default button, the
/// space between a message and a document name, and the close options that CloseProject takes (it does not read them).
/// </summary>
internal static class MainFrameOperationCommandResource
{
    internal static string messagebox_none => "none";
    internal static string space => " ";
    internal static string option_Check => "check";
    internal static string option_Confirm => "confirm";
}
