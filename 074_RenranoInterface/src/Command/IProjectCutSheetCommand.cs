namespace Renrano.Interface.Command
{
    /// <summary>
    /// 回路図を切ります。
    /// </summary>
    public interface IProjectCutSheetCommand
    {
        /// <summary>
        /// 回路図を切ります。
        /// </summary>
        /// <param name="sheetPath">図面パス</param>
        /// <returns>成功・失敗情報</returns>
        bool Exucecute(string sheetPath);
        /// <summary>
        /// Cuts the sheet found at sheetPath.
        /// </summary>
        string GetCommandString(string sheetPath);
    }

}
