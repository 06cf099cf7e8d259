namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Texts of the PCB text dialog (the dialog's own resources): the text a new board text starts with. Answers its key
    /// through the language table (LM.GetResource), as Properties.Dialog_ does.
    /// </summary>
    internal static class PCBTextDialogResource
    {
        public static string DefaultTitle { get { return LM.GetResource("DefaultTitle"); } }
    }
}
