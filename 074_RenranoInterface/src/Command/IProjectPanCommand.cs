namespace Renrano.Interface.Command
{
    /// <summary>
    /// 回路図をパンします。
    /// </summary>
    public interface IProjectPanCommand
    {
        /// <summary>
        /// 指定IDのフレームをパンする。
        /// </summary>
        /// <param name="sheetPath">編集中の回路図パス</param>
        /// <param name="objectID">オブジェクトID</param>
        bool Exucecute(string sheetPath, int objectID);
        /// <summary>
        /// objectID only has meaning within the sheet at sheetPath.
        /// </summary>
        string GetCommandString(string sheetPath, int objectID);

        /// <summary>
        /// 指定フレームをパンする。
        /// </summary>
        /// <param name="sheetPath">編集中の回路図パス</param>
        /// <param name="frameRow">フレーム中心が存在する回路の行</param>
        /// <param name="frameColumn">フレーム中心が存在する回路の列</param>
        bool Exucecute(string sheetPath, string frameRow, string frameColumn);
        /// <summary>
        /// frameRow and frameColumn are strings that locate the frame centre on the grid.
        /// </summary>
        string GetCommandString(string sheetPath, string frameRow, string frameColumn);
    }
}
