/*
 * Board-split tool contract with a parameterless Exucecute returning CommandResponse and a
 * parameterless GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCBツール-基板分割
    /// </summary>
    public interface IPCBSplitBoardCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
