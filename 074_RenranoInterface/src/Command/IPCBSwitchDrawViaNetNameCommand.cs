/*
 * Shows or hides via net names; a parameterless Exucecute returns CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-ビアネット名表示/非表示切り替え
    /// </summary>
    public interface IPCBSwitchDrawViaNetNameCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
