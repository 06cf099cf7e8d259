/*
 * Toggles whether new arcs curve right or left; Exucecute returns CommandResponse, and
 * GetCommandString returns a string, both without arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-円弧右曲線/左曲線切り替え
    /// </summary>
    public interface IPCBSwitchCreatingObjectsIsClockwiseCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
