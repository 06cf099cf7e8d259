using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// Contract for turning on or off an area shaped like the cut-out area.
    /// </summary>
    public interface IPCBSetUseOppositeVoidEdgeCommand
    {
        /// <summary>
        /// 切り取り領域と同様の形状の領域を設定する
        /// </summary>
        /// <param name="enable">有効設定</param>
        CommandResponse Exucecute(bool enable);

        /// <summary>
        /// 切り取り領域と同様の形状の領域を設定する
        /// </summary>
        /// <param name="enable">有効設定</param>
        string GetCommandString(bool enable);
    }
}
