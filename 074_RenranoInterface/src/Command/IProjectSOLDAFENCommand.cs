namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクトＥＲＣ実行
    /// </summary>
    public interface IProjectSOLDAFENCommand
    {
        /// <summary>
        /// Runs the project SOLDAFEN; the overload below can run it silently.
        /// </summary>
        bool Exucecute();
        string GetCommandString();

        /// <summary>
        /// isSilence suppresses interaction while the check runs.
        /// </summary>
        bool Exucecute(bool isSilence);
        string GetCommandString(bool isSilence);
    }
}
