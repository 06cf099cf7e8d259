namespace Renrano.Interface.Command
{
    /// <summary>
    /// Registers a PCB under a default name.
    /// </summary>
    public interface IProjectAddPCBAsDefaultNameCommand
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
        /// プロジェクト－PCBを登録する。
        /// 操作プランA-2
        /// </summary>
        bool Exucecute();
        /// <summary>
        /// Registers a PCB with no folder given.
        /// </summary>
        string GetCommandString();
    }
}
