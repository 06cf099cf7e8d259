/*
 * Opens a schematic for editing by sheetPath: Exucecute returns bool, and GetCommandString takes
 * the same path.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－回路図編集
    /// </summary>
    public interface IProjectEditSheetCommand
    {
        bool Exucecute(string sheetPath);
        string GetCommandString(string sheetPath);
    }
}
