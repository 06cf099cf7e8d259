/*
 * Toggles copper-fill outlines shown while drawing; Exucecute returns CommandResponse, and
 * GetCommandString returns a string, both parameterless.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB表示-描画中ベタ輪郭表示
    /// </summary>
    public interface IPCBSwitchDrawDynamicCopperOutlineCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
