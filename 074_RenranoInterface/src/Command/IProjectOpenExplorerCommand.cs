namespace Renrano.Interface.Command
{
    /// <summary>
    /// フォルダを開く
    /// </summary>
    public interface IProjectOpenExplorerCommand
    {
        /// <summary>
        /// フォルダを開く、ルートディレクトリを開く
        /// </summary>
        bool Exucecute();
        /// <summary>
        /// With no folder name, the root directory is opened.
        /// </summary>
        string GetCommandString();

        /// <summary>
        /// フォルダを開く、フォルダ名指定
        /// </summary>
        bool Exucecute(string folderName);
        /// <summary>
        /// Opens the folder named folderName.
        /// </summary>
        string GetCommandString(string folderName);
    }
}
