namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Text colours of the parts list rows (ObjectImpl.Color, a colour name the row's text binds): a row of a model
    /// the program does not know and a row marked as cut are both shown greyed. The program's own colour table is in
    /// no file of the first commit.
    /// </summary>
    internal static class SystemColorTable
    {
        public const string NoModifiedTextColor = "Gray";
        public const string CutMarkTextColor = "Gray";
    }
}
