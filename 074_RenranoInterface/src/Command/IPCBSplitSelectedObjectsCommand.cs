/*
 * Parameterless contract for splitting the selection: Exucecute gives a CommandResponse, and
 * GetCommandString gives a string.
 */
using Renrano.Utility.Type;

namespace Renrano.Interface.Command
{
    /// <summary>
    /// PCB編集-選択要素分割
    /// </summary>
    public interface IPCBSplitSelectedObjectsCommand
    {
        CommandResponse Exucecute();
        string GetCommandString();
    }
}
