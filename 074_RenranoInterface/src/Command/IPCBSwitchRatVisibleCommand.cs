/*
 * Switches between component and net rat display; the parameterless Exucecute returns
 * CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-成分表示/ネット表示切り替え
    /// </summary>
    public interface IPCBSwitchRatVisibleCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
