namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// The view events the assign list's filter command is handed as its parameter (the WPF event names).
    /// </summary>
    public static class WpfUI
    {
        public const string STRING_KEY_DOWN = "KeyDown";
        public const string STRING_LOST_FOCUS = "LostFocus";
        public const string STRING_SELECTION_CHANGED = "SelectionChanged";
    }
}
