/*
 * Copper-fill outline display toggle: Exucecute returns CommandResponse, and GetCommandString
 * returns a string, neither taking arguments.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-ベタ輪郭切り替え
    /// </summary>
    public interface IPCBSwitchDrawOnlyCopperOutlineCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
