namespace Renrano.Utility.Const
{
    public static partial class ApplicationPath
    {
        /// <summary>
        /// The ending of an archive handed over through the shared temporary folder: 089's import dialog lets such a file
        /// go when it is closed (its file cache deletes it), unless it lies in this run's temporary folder or Shift is
        /// held. The value is in no file of the first commit (the sibling upload dialogs read theirs from the hidden
        /// string table); a mark stands in that no file name ends with, so every archive is kept where it is.
        /// </summary>
        public static string SharedTemporaryFolderExt => "#" + nameof(SharedTemporaryFolderExt);
    }
}
