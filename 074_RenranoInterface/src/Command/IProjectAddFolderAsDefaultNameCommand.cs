namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－フォルダを登録する(ファイル追加用)
    /// </summary>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectAddFolderAsDefaultNameCommand
    {
        /// <summary>
        /// 引数全てデフォルト値で登録する
        /// </summary>
        bool Exucecute();
        /// <summary>
        /// Registers a folder with the default directory and default name.
        /// </summary>
        string GetCommandString();

        /// <summary>
        /// ディレクトリパスを与え、名前をデフォルト名で登録する
        /// </summary>
        /// <param name="directory">ディレクトリパス</param>
        bool Exucecute(string directory);
        /// <summary>
        /// Registers a folder for the given directory under the default name.
        /// </summary>
        string GetCommandString(string directory);
    }
}
