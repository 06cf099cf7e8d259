namespace Renrano.Interface.Command
{
    /// <summary>
    /// プロジェクト－PCBを登録する。
    /// </summary>
    /// <returns>成功・失敗情報</returns>
    public interface IProjectAddPCBCommand
    {
        /// <summary>
        /// 引数を指定することで、プロジェクト－PCBを登録する。
        /// 操作プランA-1
        /// </summary>
        /// <param name="needleId">格納フォルダのノードId</param>
        bool Exucecute(string needleId);
        /// <summary>
        /// needleId is the node id of the target folder.
        /// </summary>
        string GetCommandString(string needleId);

        /// <summary>
        /// 引数を指定することで、プロジェクト－PCBを登録する。
        /// 操作プランA-2
        /// </summary>
        /// <param name="needleId">格納フォルダのノードId</param>
        /// <param name="name">新規ファイル名</param>
        bool Exucecute(string needleId, string name);
        /// <summary>
        /// name is the new file name.
        /// </summary>
        string GetCommandString(string needleId, string name);

        /// <summary>
        /// 引数を指定することで、プロジェクト－PCBを登録する。
        /// 操作プランA-3
        /// </summary>
        /// <param name="needleId">格納フォルダのノードId(格納する配下にない場合はnull)</param>
        /// <param name="path">pcbファイル格納ディレクトリ</param>
        /// <param name="name">新規ファイル名</param>
        bool Exucecute(string needleId, string path, string name);
        /// <summary>
        /// needleId may be null when the file does not go under a folder; path is the directory.
        /// </summary>
        string GetCommandString(string needleId, string path, string name);

    }
}
