/*
 * Switches between trace and clearance lines; the parameterless Exucecute returns CommandResponse,
 * and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-トレース/スキ切り替え
    /// </summary>
    public interface IPCBSwitchLineTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
