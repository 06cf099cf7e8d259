namespace Renrano.Interface.Command
{
    /// <summary>
    /// ファイルを移動します(上の階層へ)
    /// </summary>
    public interface IProjectMoveFileUpCommand
    {
        /// <summary>
        /// ファイルを移動します(上の階層へ)
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string path);
        /// <summary>
        /// Moves the file up one level.
        /// </summary>
        string GetCommandString(string path);

        /// <summary>
        /// ファイルを移動します(上の階層へ)
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="axisPath">ディレクトリパス</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string path, string axisPath);
        /// <summary>
        /// axisPath is the directory used as the reference for the move.
        /// </summary>
        string GetCommandString(string path, string axisPath);
    }
}
