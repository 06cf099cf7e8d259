/*
 * Parameterless contract for splitting selected copper fills: Exucecute returns CommandResponse,
 * and GetCommandString returns a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCBツール-選択要素ベタ分割
    /// </summary>
    public interface IPCBSplitCopperCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
