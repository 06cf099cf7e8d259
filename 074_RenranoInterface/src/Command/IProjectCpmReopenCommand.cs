namespace Renrano.Interface.Command
{
    /// <summary>
    /// CPM-ファイルを再び開く
    /// </summary>
    /// <param name="file_id">ファイルＩＤ</param>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectCpmReopenCommand
    {
        /// <summary>
        /// Reopens the file identified by file_id.
        /// </summary>
        bool Exucecute(string file_id);
        string GetCommandString(string file_id);
    }
}
