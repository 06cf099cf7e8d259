namespace Renrano.Interface.Command
{
    /// <summary>
    /// CPM-名前を変更
    /// </summary>
    /// <param name="file_id">選択ファイルのＩＤ</param>
    /// <param name="new_name">ユーザが新しく設定する名前</param>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectCpmRenameCommand
    {
        /// <summary>
        /// new_name is the name the user enters for file_id.
        /// </summary>
        bool Exucecute(string file_id, string new_name);
        string GetCommandString(string file_id, string new_name);
    }
}
