/*
 * Object-snap enable toggle: Exucecute returns CommandResponse, and GetCommandString returns a
 * string, both without arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-要素スナップ切り替え
    /// </summary>
    public interface IPCBSwitchObjectSnapEnableCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
