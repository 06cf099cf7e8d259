/*
 * Shows or hides pad numbers; a parameterless Exucecute returns CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-パッド番号表示/非表示切り替え
    /// </summary>
    public interface IPCBSwitchDrawPinNumberCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
