/*
 * Form-batch-print settings contract: a parameterless Exucecute returning bool and a parameterless
 * GetCommandString.
 */
namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト-一括印刷設定
    /// </summary>
    public interface IProjectBatchPrintV2SettingCommand
    {
        bool Exucecute();
        string GetCommandString();
    }
}
