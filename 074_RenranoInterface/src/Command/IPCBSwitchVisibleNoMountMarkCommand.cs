/*
 * Toggles the no-mount mark display; the parameterless Exucecute returns CommandResponse, and
 * GetCommandString returns a string with no arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示切り替え-実装禁止（搭載禁止）表示
    /// </summary>
    public interface IPCBSwitchVisibleNoMountMarkCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
