namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト-帳票一括印刷
    /// </summary>
    public interface IProjectBatchPrintV2Command
    {
        /// <summary>
        /// プロジェクト-一括印刷
        /// </summary>
        bool Exucecute();
        /// <summary>
        /// Prints the project forms in one batch.
        /// </summary>
        string GetCommandString();
    }
}
