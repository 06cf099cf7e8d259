namespace Renrano.UI
{
    /// <summary>
    /// Texts of the toolbar customization (in no file of the first commit; written from CustomMenu, which joins a
    /// toolbar's name and the action in its confirmation caption with SEPARATOR).
    /// </summary>
    public static class ToolBarContext
    {
        public const string SEPARATOR = " - ";
    }
}
