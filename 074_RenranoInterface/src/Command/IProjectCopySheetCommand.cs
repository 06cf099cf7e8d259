namespace Renrano.Interface.Command
{
    /// <summary>
    /// 回路図を複製します。
    /// </summary>
    public interface IProjectCopySheetCommand
    {
        /// <summary>
        /// 回路図を複製します。
        /// </summary>
        /// <param name="sheetPath">図面パス</param>
        /// <returns>成功・失敗情報</returns>
        bool Exucecute(string sheetPath);
        /// <summary>
        /// Copies the sheet found at sheetPath.
        /// </summary>
        string GetCommandString(string sheetPath);
    }

}
