namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクトにファイルリンクを登録する
    /// </summary>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectAddLinkCommand
    {
        /// <summary>
        /// ファイルリンクを登録する,全てデフォルト
        /// </summary>
        bool Exucecute();
        /// <summary>
        /// Registers a file link with every value at its default.
        /// </summary>
        string GetCommandString();

        /// <summary>
        /// ファイルリンクを登録する,ファイルパスのみデフォルト以外
        /// </summary>
        /// <param name="path">ファイルパス</param>
        bool Exucecute(string path);
        /// <summary>
        /// Only the path differs from the default.
        /// </summary>
        string GetCommandString(string path);

        /// <summary>
        /// ファイルリンクを登録する,ファイルパスと表示名デフォルト以外
        /// </summary>
        /// <param name="path">ファイルパス</param>
        /// <param name="name">ファイル表示名</param>
        bool Exucecute(string path, string name);
        /// <summary>
        /// Both the path and the display name differ from the default.
        /// </summary>
        string GetCommandString(string path, string name);
    }
}
