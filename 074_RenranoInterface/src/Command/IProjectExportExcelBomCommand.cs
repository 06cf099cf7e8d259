/*
 * Exports the BOM list in Excel form with no arguments; Exucecute returns bool, and
 * GetCommandString returns a string.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト-ファイル-出力-BOM一覧(Excel)
    /// </summary>
    public interface IProjectExportExcelBomCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
