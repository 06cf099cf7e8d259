namespace Renrano.Interface.Command
{
    /// <summary>
    /// ファイルを複製します(下の階層へ)
    /// </summary>
    public interface IProjectCopyFileDownCommand
    {
        /// <summary>
        /// ファイルを複製します(下の階層へ)
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="axisPath">ディレクトリパス</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string path, string axisPath);
        /// <summary>
        /// axisPath is the directory used as the reference for copying down a level.
        /// </summary>
        string GetCommandString(string path, string axisPath);
    }
}
