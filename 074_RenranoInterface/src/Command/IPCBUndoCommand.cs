/*
 * Undo contract: a parameterless Exucecute returning CommandResponse, plus a parameterless
 * GetCommandString.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-元に戻す
    /// </summary>
    public interface IPCBUndoCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
