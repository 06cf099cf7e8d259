namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－テキストを登録する
    /// </summary>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectAddTextAsDefaultNameCommand
    {
        /// <summary>
        /// 任意ディレクトリを指定する
        /// </summary>
        /// <param name="needleId">格納フォルダのノードID</param>
        bool Exucecute(string needleId);
        /// <summary>
        /// needleId picks the folder that will hold the text.
        /// </summary>
        string GetCommandString(string needleId);

        /// <summary>
        /// 格納フォルダはルート直下
        /// </summary>
        bool Exucecute();
        /// <summary>
        /// Places the text directly under the root.
        /// </summary>
        string GetCommandString();
    }
}
