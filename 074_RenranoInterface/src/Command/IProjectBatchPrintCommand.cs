/*
 * Batch-print contract with a parameterless form and one naming a folder plus an int settingIndex;
 * both return bool and have matching GetCommandString overloads.
 */
namespace Renrano.Interface.Command
{
    public interface IProjectBatchPrintCommand
    {
        /// <summary>
        /// プロジェクト-一括印刷
        /// </summary>
        bool Exucecute();
        string GetCommandString();

        /// <summary>
        /// プロジェクト-一括印刷
        /// </summary>
        bool Exucecute(string folderName, int settingIndex);
        string GetCommandString(string folderName, int settingIndex);

    }
}
