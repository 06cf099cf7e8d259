/*
 * Toggles the drawing start point; a parameterless Exucecute returns CommandResponse, and a
 * parameterless GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-描画開始点切り替え
    /// </summary>
    public interface IPCBSwitchRoutingStartPointCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
