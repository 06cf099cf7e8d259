/*
 * Jumper-wire creation toggle with no arguments: Exucecute returns CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-ジャンパ線切り替え
    /// </summary>
    public interface IPCBSwitchCreatingJumperCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
