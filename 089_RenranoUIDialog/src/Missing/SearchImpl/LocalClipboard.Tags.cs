namespace Renrano.UI.Dialog.PartsObjects
{
    public partial class LocalClipboard
    {
        // Tag prefixes of the search list's copy and cut (each followed by a new GUID); a paste
        // takes only tags that start with one of them.
        public const string COPY = "COPY:";
        public const string MOVE = "MOVE:";
    }
}
