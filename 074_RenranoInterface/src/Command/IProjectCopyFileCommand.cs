namespace Renrano.Interface.Command
{
    /// <summary>
    /// ファイルを複製します。
    /// </summary>
    public interface IProjectCopyFileCommand
    {
        /// <summary>
        /// ファイルを複製します。
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="parentNodePath">ディレクトリパス</param>
        /// <param name="index">ディレクトリ内でのファイル位置</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string path, string parentNodePath, int index);
        /// <summary>
        /// index is the position the copy takes inside parentNodePath.
        /// </summary>
        string GetCommandString(string path, string parentNodePath, int index);
    }
}
