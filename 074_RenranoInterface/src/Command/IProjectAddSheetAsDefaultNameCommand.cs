namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－回路図を登録する（ファイル登録用）
    /// </summary>
    public interface IProjectAddSheetAsDefaultNameCommand
    {

        /// <summary>
        /// 格納フォルダ指定、操作プランA-1
        /// (格納する配下にない場合は指定しない)
        /// </summary>
        /// <param name="needleId">格納フォルダのノードID</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string needleId);
        /// <summary>
        /// Leave needleId unset when the sheet does not go under a folder.
        /// </summary>
        string GetCommandString(string needleId);

        /// <summary>
        /// プロジェクト－回路図を登録する
        /// 操作プランA-2
        /// </summary>
        /// <returns>成功可否</returns>
        bool Exucecute();
        /// <summary>
        /// Registers a sheet with no target folder.
        /// </summary>
        string GetCommandString();
    }
}
