namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－パネルを登録する
    /// </summary>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectAddPanelCommand
    {
        /// <summary>
        /// 格納フォルダを直接指定，ファイル名は未入力
        /// </summary>
        /// <param name="needleId">格納フォルダId</param>
        bool Exucecute(string needleId);
        /// <summary>
        /// Registers a panel under needleId with no file name entered.
        /// </summary>
        string GetCommandString(string needleId);

        /// <summary>
        /// 格納フォルダを直接指定，ファイル名を指定
        /// </summary>
        /// <param name="needleId">格納フォルダId</param>
        /// <param name="name">ファイル名</param>
        bool Exucecute(string needleId, string name);
        /// <summary>
        /// name sets the panel file name.
        /// </summary>
        string GetCommandString(string needleId, string name);

        /// <summary>
        /// 格納フォルダ指定、ファイル名指定、ファイルパス指定
        /// </summary>
        /// <param name="needleId">格納フォルダId</param>
        /// <param name="path">ファイルパス</param>
        /// <param name="name">ファイル名</param>
        bool Exucecute(string needleId, string path, string name);
        /// <summary>
        /// Sets the folder, the file path and the file name.
        /// </summary>
        string GetCommandString(string needleId, string path, string name);
    }
}
