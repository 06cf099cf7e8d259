namespace Renrano.Interface.Command
{
    /// <summary>
    /// ディレクトリリンクを登録します。
    /// </summary>
    public interface IProjectAddDirectoryLinkCommand
    {
        /// <summary>
        /// ディレクトリリンクを登録,デフォルトパスはルート
        /// </summary>
        bool Exucecute();
        /// <summary>
        /// Matches the no-argument overload, which links the root path.
        /// </summary>
        string GetCommandString();

        /// <summary>
        /// ディレクトリリンクを登録
        /// </summary>
        /// <param name="path">ディレクトリパス</param>
        bool Exucecute(string path);
        /// <summary>
        /// The name shown is the default one for path.
        /// </summary>
        string GetCommandString(string path);

        /// <summary>
        /// ディレクトリリンクを登録
        /// </summary>
        /// <param name="path">ディレクトリパス</param>
        /// <param name="name">ディレクトリ表示名</param>
        bool Exucecute(string path, string name);
        /// <summary>
        /// name replaces the default display name.
        /// </summary>
        string GetCommandString(string path, string name);
    }
}
