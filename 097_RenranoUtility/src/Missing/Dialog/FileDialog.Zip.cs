namespace Renrano.Utility.Dialog
{
    public static partial class FileDialog
    {
        /// <summary>The dialog that picks a backup archive (*.zip); the maintenance tool's restore dialog opens it.</summary>
        public static OpenFileDialogEx CreateOpenZipFileDialog() => new OpenFileDialogEx { Filter = "*.zip|*.zip" };
    }
}
