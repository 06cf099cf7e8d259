/*
 * Extracts the selected elements from a schematic. Exucecute takes the sheetPath being edited and
 * an isProjectNode flag and returns bool, and GetCommandString takes the same two arguments.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// 選択要素を回路図から抜き出します。
    /// </summary>
    /// <param name="sheetPath">編集中の回路図パス</param>
    /// <param name="isProjectNode">ノードがプロジェクトの場合にtrue</param>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectExtractObjectsCommand
    {
        bool Exucecute(string sheetPath, bool isProjectNode);
        string GetCommandString(string sheetPath, bool isProjectNode);
    }
}
