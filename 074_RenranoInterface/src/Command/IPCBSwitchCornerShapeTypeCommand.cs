/*
 * Corner-cut shape toggle with no arguments: Exucecute returns CommandResponse, and
 * GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-角欠け形状変更
    /// </summary>
    public interface IPCBSwitchCornerShapeTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
