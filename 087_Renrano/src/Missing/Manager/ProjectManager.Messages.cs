namespace Renrano.UI.Manager
{
    public abstract partial class ProjectManager
    {
        // The error texts of adding files and links to the project (format strings: the file name, then the path).
        // Their texts are not in this part: each answers LM.GetResource of its own name followed by the values.
        private static string DO_NOT_LOAD_MESSAGE_FORMAT => LM.GetResource(nameof(DO_NOT_LOAD_MESSAGE_FORMAT)) + " {0} ({1})";
        private static string FAILED_TO_SHORTCUT => LM.GetResource(nameof(FAILED_TO_SHORTCUT)) + " {0} ({1})";
        private static string PROJECT_EXPLORER_HEADER_NULL => LM.GetResource(nameof(PROJECT_EXPLORER_HEADER_NULL)) + " {0}";
    }
}
