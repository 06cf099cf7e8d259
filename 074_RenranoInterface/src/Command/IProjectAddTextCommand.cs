namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－テキストを登録する
    /// </summary>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectAddTextCommand
    {
        /// <summary>
        /// 格納フォルダの指定、テキスト名はデフォルト
        /// </summary>
        /// <param name="needleId">格納フォルダのノードID</param>
        bool Exucecute(string needleId);
        /// <summary>
        /// The text gets the default name.
        /// </summary>
        string GetCommandString(string needleId);

        /// <summary>
        /// 格納フォルダの指定、ファイル名の指定
        /// </summary>
        /// <param name="needleId">格納フォルダのノードID</param>
        /// <param name="name">ファイル名</param>
        bool Exucecute(string needleId, string name);
        /// <summary>
        /// name sets the text file name.
        /// </summary>
        string GetCommandString(string needleId, string name);
    }
}
