namespace Renrano.Interface.Command
{
    /// <summary>
    /// 編集中ファイルを保存します。
    /// </summary>
    public interface IProjectCpmSaveUpdatedFileCommand
    {
        /// <summary>
        /// 編集中ファイルを保存します。
        /// </summary>
        /// <param name="need_conflict_check">競合チェック要否</param>
        /// <returns>成功可否</returns>
        bool Exucecute(bool need_conflict_check);
        /// <summary>
        /// Saves every file being edited; conflicts are checked only if requested.
        /// </summary>
        string GetCommandString(bool need_conflict_check);
    }
}
