namespace Renrano.Interface.Command
{
    /// <summary>
    /// ファイルを複製します(上の階層へ)
    /// </summary>
    public interface IProjectCopyFileUpCommand
    {
        /// <summary>
        /// ファイルを複製します(上の階層へ)
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="axisPath">ディレクトリパス</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string path, string axisPath);
        /// <summary>
        /// axisPath is the directory used as the reference for copying up a level.
        /// </summary>
        string GetCommandString(string path, string axisPath);
    }
}
