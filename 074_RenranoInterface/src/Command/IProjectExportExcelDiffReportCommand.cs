/*
 * Exports the logical-versus-PCB comparison to Excel with no arguments; Exucecute returns bool,
 * and GetCommandString returns a string.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト-ファイル-出力-Excel論理情報PCB情報
    /// </summary>
    public interface IProjectExportExcelDiffReportCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
