namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－回路図を登録する
    /// </summary>
    public interface IProjectAddSheetCommand
    {
        /// <summary>
        /// 格納フォルダ指定、ファイル名指定、操作プランA-1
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
        /// 格納フォルダ指定、ファイル名指定、操作プランA-2
        /// </summary>
        /// <param name="needleId">格納フォルダのノードID</param>
        /// <param name="name">ファイル名</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string needleId, string name);
        /// <summary>
        /// name sets the sheet file name.
        /// </summary>
        string GetCommandString(string needleId, string name);

        /// <summary>
        /// 格納フォルダ指定、ファイル名指定、ファイルパス指定
        /// </summary>
        /// <param name="needleId">格納フォルダのノードID</param>
        /// <param name="path">回路図格納ディレクトリ</param>
        /// <param name="name">ファイル名</param>
        /// <returns>成功可否</returns>
        bool Exucecute(string needleId, string path, string name);
        /// <summary>
        /// path is the directory where the sheet is stored.
        /// </summary>
        string GetCommandString(string needleId, string path, string name);
    }
}
