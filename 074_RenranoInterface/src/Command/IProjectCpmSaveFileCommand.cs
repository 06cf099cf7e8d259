namespace Renrano.Interface.Command
{
    /// <summary>
    /// ファイルを保存する。
    /// </summary>
    public interface IProjectCpmSaveFileCommand
    {
        /// <summary>
        /// ファイルを保存する。
        /// </summary>
        /// <param name="file_id">対象ファイルID</param>
        /// <param name="need_conflict_check">競合チェック要否</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string file_id, bool need_conflict_check);
        /// <summary>
        /// need_conflict_check chooses whether a conflict check runs before saving.
        /// </summary>
        string GetCommandString(string file_id, bool need_conflict_check);
    }
}
