/*
 * Toggles the dimension-line direction used during creation; a parameterless Exucecute returns
 * CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-作成時寸法線向き切り替え
    /// </summary>
    public interface IPCBSwitchCreatingObjectsLineCapTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
