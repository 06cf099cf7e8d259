/*
 * Toggles the rotation direction of tool shapes; a parameterless Exucecute returns
 * CommandResponse, and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-ツール図形の回転方向切り替え
    /// </summary>
    public interface IPCBSwitchOffsetShapeIsClockwiseCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
