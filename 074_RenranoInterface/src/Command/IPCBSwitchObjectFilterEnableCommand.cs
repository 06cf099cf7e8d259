/*
 * Object-filter enable toggle: Exucecute returns CommandResponse, and GetCommandString returns a
 * string, both without arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-要素フィルタ切り替え
    /// </summary>
    public interface IPCBSwitchObjectFilterEnableCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
