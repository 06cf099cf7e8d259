using System.Windows;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The dialogs' clipboard (in no file of the first commit; written from the pin list's copy and paste): a copy puts its
    /// text (a CSV table) on the system clipboard and keeps the copy itself in this process, with the kind of data
    /// (ClipType) and the tag that says which list made it.
    /// </summary>
    public class LocalClipboard
    {
        private static LocalClipboard _last;

        public string ClipType { get; set; }

        public string Tag { get; set; }

        public string Text { get; set; }

        /// <summary>Puts Text on the system clipboard and keeps this copy for Load.</summary>
        public void Save()
        {
            _last = this;
            Clipboard.SetText(Text ?? string.Empty);
        }

        /// <summary>The last copy saved in this process; null before the first.</summary>
        public static LocalClipboard Load() => _last;

        /// <summary>The text on the system clipboard; empty when it holds none.</summary>
        public static string LoadText() => Clipboard.ContainsText() ? Clipboard.GetText() : string.Empty;
    }
}
