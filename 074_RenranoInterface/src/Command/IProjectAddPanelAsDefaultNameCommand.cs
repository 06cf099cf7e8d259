namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－パネルを登録する（ファイル追加用）
    /// </summary>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectAddPanelAsDefaultNameCommand
    {
        /// <summary>
        /// 格納フォルダを直接指定，ファイル名は未入力
        /// </summary>
        /// <param name="needleId">格納フォルダId</param>
        bool Exucecute(string needleId);
        /// <summary>
        /// Registers a panel under needleId; no file name is entered.
        /// </summary>
        string GetCommandString(string needleId);

        /// <summary>
        /// 格納フォルダはルート，ファイル名は未入力
        /// </summary>
        bool Exucecute();
        /// <summary>
        /// Registers a panel at the root; no file name is entered.
        /// </summary>
        string GetCommandString();
    }
}
