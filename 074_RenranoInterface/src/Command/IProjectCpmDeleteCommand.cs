namespace Renrano.Interface.Command
{
    /// <summary>
    /// ファイルを消去します。
    /// </summary>
    public interface IProjectCpmDeleteCommand
    {
        /// <summary>
        /// ファイルを消去します。
        /// </summary>
        /// <param name="file_id">削除ファイルID</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string file_id);
        /// <summary>
        /// file_id names the file to delete.
        /// </summary>
        string GetCommandString(string file_id);
    }
}
