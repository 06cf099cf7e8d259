namespace Renrano.Interface.Command
{
    /// <summary>
    /// ファイルを移動します(下の階層へ)
    /// </summary>
    public interface IProjectMoveFileDownCommand
    {
        /// <summary>
        /// ファイルを移動します(下の階層へ)
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string path);
        /// <summary>
        /// Moves the file down one level.
        /// </summary>
        string GetCommandString(string path);

        /// <summary>
        /// ファイルを移動します(下の階層へ)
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
