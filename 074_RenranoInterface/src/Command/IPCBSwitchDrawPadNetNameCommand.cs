/*
 * Shows or hides pad net names; a parameterless Exucecute returns CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-パッドネット名表示/非表示切り替え
    /// </summary>
    public interface IPCBSwitchDrawPadNetNameCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
