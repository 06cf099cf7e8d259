/*
 * Parameterless contract that moves the corner-cut position; Exucecute returns CommandResponse,
 * and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-角欠け位置変更
    /// </summary>
    public interface IPCBSwapLineBrokenTypeCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
