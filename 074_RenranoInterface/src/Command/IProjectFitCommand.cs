namespace Renrano.Interface.Command
{
    /// <summary>
    /// 回路図を全体表示します。。
    /// </summary>
    public interface IProjectFitCommand
    {
        /// <summary>
        /// 回路図を全体表示します。
        /// </summary>
        /// <param name="sheetName">図面パス</param>
        bool Exucecute(string sheetName);
        /// <summary>
        /// sheetName is the sheet path, not a display name.
        /// </summary>
        string GetCommandString(string sheetName);
    }
}
