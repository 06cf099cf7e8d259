/*
 * Toggles the footprint position-lock mark; the parameterless Exucecute returns CommandResponse,
 * and GetCommandString returns a string with no arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示切り替え-部品位置固定表示
    /// </summary>
    public interface IPCBSwitchVisibleFootprintLockMarkCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
